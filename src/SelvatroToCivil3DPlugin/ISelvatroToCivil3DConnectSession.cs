/*
 * Session lifecycle: the integer handle from OpenSession is passed to every other call, including
 * the lock and transaction pairs.
 */
namespace SelvatroToCivil3DPlugin
{
    public interface ISelvatroToCivil3DConnectSession
    {
        int OpenSession(string documentName);
        void CloseSession(int hSession);
        void OpenDocumentLock(int hSession);
        void CloseDocumentLock(int hSession);
        void OpenTransaction(int hSession);
        void CloseTransaction(int hSession);
    }
}
