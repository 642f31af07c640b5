/*
 * Hosts a COM control, identified by its CLSID, as a Windows Forms control. AxHost calls
 * AttachInterfaces to cast the created control to the SylaTo._DCSCImport interface and store it in
 * ocx. Each public method checks that ocx is set, throwing InvalidActiveXStateException if not,
 * and forwards the call unchanged. CreateSink connects an event sink object to the control's
 * _DCSCImportEvents connection point, and DetachSink disconnects it. Exceptions in these three
 * hooks are caught and discarded.
 */
namespace AxSylaTo {
    [System.Windows.Forms.AxHost.ClsidAttribute("{7eb20bb7-8d83-4161-9393-aca7cb126267}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxGARVANEXImport : System.Windows.Forms.AxHost {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds; every wrapper method checks it first.
        /// </summary>
        private SylaTo._DCSCImport ocx;
        private AxGARVANEXImportEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection made in CreateSink so DetachSink can disconnect it later.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        public AxGARVANEXImport() : 
                base("7eb20bb7-8d83-4161-9393-aca7cb126267") {
            // Lets AxHost invoke AboutBox whenever it is asked to show the control's about box.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        /// <summary>
        /// The filename is passed by reference, so the control can change the caller's string;
        /// ImportFile2 passes it by value.
        /// </summary>
        public virtual bool ImportFile(ref string filename) {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool val = this.ocx.ImportFile(ref filename);
            return val;
        }
        /// <summary>
        /// Fills the caller's data through the reference and returns an int; GetImportedData2
        /// returns the data as its result.
        /// </summary>
        public virtual int GetImportedData(ref object data) {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImportedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int val = this.ocx.GetImportedData(ref data);
            return val;
        }
        public virtual void AboutBox() {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        public virtual bool ImportFile2(string filename) {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportFile2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool val = this.ocx.ImportFile2(filename);
            return val;
        }
        public virtual object GetImportedData2() {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImportedData2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object val = this.ocx.GetImportedData2();
            return val;
        }
        public virtual object GetHeaderRow() {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHeaderRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object val = this.ocx.GetHeaderRow();
            return val;
        }
        /// <summary>
        /// The flag is passed by reference, so the control may write a value back into the caller's
        /// variable.
        /// </summary>
        public virtual bool UseHeaders(ref bool bUseHeaders) {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseHeaders", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool val = this.ocx.UseHeaders(ref bUseHeaders);
            return val;
        }
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxGARVANEXImportEventMulticaster(this);
                // If this throws, cookie stays null, and the Disconnect call in DetachSink then
                // fails inside its own try block.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SylaTo._DCSCImportEvents));
            }
            catch (System.Exception ) {
            }
        }
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        protected override void AttachInterfaces() {
            try {
                // If the cast fails, ocx stays null and each wrapper method throws.
                this.ocx = (SylaTo._DCSCImport)this.GetOcx();
            }
            catch (System.Exception ) {
            }
        }
    }
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented _DCSCImportEvents interface, not
    /// a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxGARVANEXImportEventMulticaster : SylaTo._DCSCImportEvents {
        /// <summary>
        /// Keeps a reference to the hosting wrapper that created this sink.
        /// </summary>
        private AxGARVANEXImport parent;
        public AxGARVANEXImportEventMulticaster(AxGARVANEXImport parent) {
            this.parent = parent;
        }
    }
}
