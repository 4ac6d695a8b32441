namespace JALVEVIABraleren.form {
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the browser page form. The form's commands are its public methods
    /// EDIS_EventSoftModeChange1, EDIS_EventSoftModeChange2 and so on.
    /// </summary>
    public class SCFrmBase : Form
    {
        private readonly string objIDenty = Guid.NewGuid().ToString("N");

        /// <summary>
        /// Fixed for the life of the instance; the tab window matches its tabs by it.
        /// </summary>
        public string ObjIDenty
        {
            get { return objIDenty; }
        }

        /// <summary>
        /// Runs command n, the public method EDIS_EventSoftModeChange{n}. A number without such a
        /// method does nothing.
        /// </summary>
        public void EDIS_EventSoftModeChange(int n)
        {
            RunCommand(this, "EDIS_EventSoftModeChange", n);
        }

        /// <summary>
        /// Calls the public parameterless method named prefix + n of form, if there is one.
        /// Exceptions of the command reach the caller as thrown.
        /// </summary>
        internal static void RunCommand(Form form, string prefix, int n)
        {
            MethodInfo command = form.GetType().GetMethod(prefix + n, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (command != null)
            {
                ((Action)Delegate.CreateDelegate(typeof(Action), form, command))();
            }
        }
    }
}
