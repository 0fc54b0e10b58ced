// Stand-in for what the outside ActiveX controls (the Ax… wrappers of the FVX libraries) have in
// common: the designer's OcxState and initialisation, and the error report of the last failure.
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Stubs
{
    public abstract class AxControl : Control, ISupportInitialize
    {
        private int m_intErrCode;

        /// <summary>The designer's saved state of the control; the stand-ins keep none.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Gives the code of the last error, 0 while there has been none.</summary>
        public void GetErrReport(ref int errCode)
        {
            errCode = m_intErrCode;
        }

        /// <summary>Records the code as the last error and gives the exception to throw for it.</summary>
        protected COMException Error(int errCode, string message)
        {
            m_intErrCode = errCode;
            return new COMException(message, errCode);
        }
    }
}
