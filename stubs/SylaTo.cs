// Stands in for the Windows-only GARVANEX import ActiveX control, its type library and COM's activation of it.
namespace SylaTo {
    public interface _DCSCImport {
        bool ImportFile(ref string filename);
        int GetImportedData(ref object data);
        void AboutBox();
        bool ImportFile2(string filename);
        object GetImportedData2();
        object GetHeaderRow();
        bool UseHeaders(ref bool bUseHeaders);
    }
    public interface _DCSCImportEvents {
    }
    public class GARVANEXImport : SylaTo._DCSCImport {
        private string[][] rows = new string[0][];
        private bool useHeaders;
        /// <summary>
        /// Puts a new stub object into the host's private instance field and binds its interfaces
        /// through reflection. AxHost would otherwise create a registered COM control itself when
        /// its control is created. This relies on those non-public AxHost members existing.
        /// </summary>
        public static void Activate(System.Windows.Forms.AxHost host) {
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            typeof(System.Windows.Forms.AxHost).GetField("instance", flags).SetValue(host, new SylaTo.GARVANEXImport());
            typeof(System.Windows.Forms.AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
        }
        public bool ImportFile(ref string filename) {
            return this.ImportFile2(filename);
        }
        public bool ImportFile2(string filename) {
            if (!System.IO.File.Exists(filename)) {
                return false;
            }
            this.rows = System.Array.ConvertAll(System.IO.File.ReadAllLines(filename), line => line.Split(','));
            return true;
        }
        public bool UseHeaders(ref bool bUseHeaders) {
            bool old = this.useHeaders;
            this.useHeaders = bUseHeaders;
            return old;
        }
        public object GetHeaderRow() {
            return this.useHeaders && this.rows.Length > 0 ? this.rows[0] : new string[0];
        }
        public int GetImportedData(ref object data) {
            data = this.GetImportedData2();
            return ((object[,])data).GetLength(0);
        }
        public object GetImportedData2() {
            int first = this.useHeaders && this.rows.Length > 0 ? 1 : 0;
            int width = 0;
            for (int r = first; r < this.rows.Length; r++) {
                width = System.Math.Max(width, this.rows[r].Length);
            }
            object[,] table = new object[this.rows.Length - first, width];
            for (int r = first; r < this.rows.Length; r++) {
                for (int c = 0; c < this.rows[r].Length; c++) {
                    table[r - first, c] = this.rows[r][c];
                }
            }
            return table;
        }
        public void AboutBox() {
            System.Windows.Forms.MessageBox.Show("SylaTo GARVANEX import control", "About GARVANEX import");
        }
    }
}
