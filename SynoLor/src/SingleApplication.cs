using System;
using System.Threading;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// Lets only one copy of the program run. The first copy owns a named mutex for as long as
    /// it lives; a later copy finds the mutex taken.
    /// </summary>
    public static class SingleApplication
    {
        private static Mutex m_objMutex;

        public static bool IsAlreadyRunning()
        {
            bool bCreatedNew;
            Mutex objMutex = new Mutex(true, "SynoLor", out bCreatedNew);
            if (bCreatedNew)
            {
                m_objMutex = objMutex;
            }
            return !bCreatedNew;
        }

        /// <summary>
        /// Runs the form only if no other copy runs; otherwise returns false at once.
        /// </summary>
        public static bool Run(Form frmMain)
        {
            if (IsAlreadyRunning())
            {
                return false;
            }
            Application.Run(frmMain);
            return true;
        }
    }
}
