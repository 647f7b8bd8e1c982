using System;

namespace GARMEVEX
{
    /// <summary>
    /// EventArgs class which carries an arbitrary string by design without constraints
    /// </summary>
    public class GDTeqUpdatEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor and never reassigned, so each instance carries one fixed
        /// value.
        /// </summary>
        private String val;
        public GDTeqUpdatEventArgs(String value)
        {
            val = value;
        }
        /// <summary>
        /// Read-only; returns exactly what was passed in, including null.
        /// </summary>
        public String Val
        {
            get
            {
                return val;
            }
        }
    }
}
