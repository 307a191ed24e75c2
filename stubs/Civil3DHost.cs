// Stand-in for Civil 3D 2013 with Selvatro's plugin loaded: the running application, its open drawings and its sessions.
using System;
using System.Collections.Generic;
using System.IO;

namespace Civil3DStandIn
{
    public class Civil3DHost : Autodesk.AutoCAD.Interop.AcadApplication
    {
        public readonly Dictionary<string, Drawing> Documents = new Dictionary<string, Drawing>();
        private readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
        private int last_session;

        public static Civil3DHost Start(params string[] drawing_files)
        {
            Civil3DHost host = new Civil3DHost();
            foreach (string drawing_file in drawing_files)
            {
                host.Documents[Path.GetFileName(drawing_file)] = Drawing.Load(drawing_file);
            }
            Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication = host;
            return host;
        }

        /// <summary>
        /// AutoCAD creates the COM object registered under the ProgID. This stub instead creates a
        /// type from its own assembly found by that name, ignoring case, and only in namespace
        /// SelvatroToCivil3DPlugin2013.
        /// </summary>
        public object GetInterfaceObject(string ProgID)
        {
            Type type = GetType().Assembly.GetType(ProgID, false, true);
            if (type == null || type.Namespace != "SelvatroToCivil3DPlugin2013")
            {
                throw new ArgumentException("No plugin is registered as " + ProgID);
            }
            return Activator.CreateInstance(type);
        }

        public int OpenSession(string document_name)
        {
            sessions[++last_session] = new Session { Document = Documents[document_name] };
            return last_session;
        }

        public void CloseSession(int hSession)
        {
            Session(hSession);
            sessions.Remove(hSession);
        }

        public Session Session(int hSession)
        {
            return sessions[hSession];
        }

        public Drawing Read(int hSession)
        {
            Session session = Session(hSession);
            if (!session.InTransaction)
            {
                throw new InvalidOperationException("No transaction is open");
            }
            return session.Document;
        }
    }

    public class Session
    {
        public Drawing Document;
        public bool Locked;
        public bool InTransaction;
    }
}
