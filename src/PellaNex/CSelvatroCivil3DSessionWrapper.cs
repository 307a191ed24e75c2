/*
 * Opens and closes a session, a document lock and a transaction on a second plugin object inside
 * AutoCAD, each through one late-bound call via Wrapper. The int returned by Session_Open is the
 * kind of hSession that the other methods pass on. Nothing here enforces a call order or the
 * pairing of each open with its close.
 */
namespace PellaNex
{
    public static class CSelvatroCivil3DSessionWrapper
    {
        private const string ProgID = "SelvatroToCivil3DPlugin2013.CSelvatroToCivil3dConnectSessionImpl2013";

        public static int Session_Open(string documentName)
        {
            object[] args = { documentName };
            // Cast turns a failed call (null) or a non-int return into 0, so 0 is what callers
            // receive when no session could be opened.
            return Wrapper.Cast<int>(Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DConnectSession>(ProgID, "OpenSession", args));
        }

        public static void Session_Close(int hSession)
        {
            object[] args = { hSession };
            // The result is discarded; a failure shows up only through Wrapper's trace message.
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DConnectSession>(ProgID, "CloseSession", args);
        }

        public static void Session_OpenDocumentLock(int hSession)
        {
            object[] args = { hSession };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DConnectSession>(ProgID, "OpenDocumentLock", args);
        }

        public static void Session_CloseDocumentLock(int hSession)
        {
            object[] args = { hSession };
            // A failed call returns normally here too, so the caller cannot tell whether the lock
            // was released.
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DConnectSession>(ProgID, "CloseDocumentLock", args);
        }

        public static void Session_OpenTransaction(int hSession)
        {
            object[] args = { hSession };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DConnectSession>(ProgID, "OpenTransaction", args);
        }

        public static void Session_CloseTransaction(int hSession)
        {
            object[] args = { hSession };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DConnectSession>(ProgID, "CloseTransaction", args);
        }
    }
}
