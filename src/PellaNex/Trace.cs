/*
 * Forwards a message to System.Diagnostics.Trace and so to every registered listener.
 */
namespace SelvatroToCivil3DIEPlugin
{
    public static class Trace
    {
        public static void Message(string message)
        {
            System.Diagnostics.Trace.WriteLine(message);
        }
    }
}
