/// <summary>
/// Tests the wrapped import control against a three-line comma-separated file, which is written to
/// a fresh temp file before each test and deleted after it. Calls made before activation throw.
/// With headers on, the ref-style methods skip the header row and leave the missing cells of short
/// rows null. With headers off, the value-style methods return every line as data.
/// </summary>
[NUnit.Framework.TestFixture]
public class AxGARVANEXImportTest {
    private string file;
    [NUnit.Framework.SetUp]
    public void WriteFile() {
        this.file = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllLines(this.file, new string[] { "part,name,qty", "P1,bolt,40", "P2,nut" });
    }
    [NUnit.Framework.TearDown]
    public void DeleteFile() {
        System.IO.File.Delete(this.file);
    }
    private AxSylaTo.AxGARVANEXImport Activated() {
        AxSylaTo.AxGARVANEXImport import = new AxSylaTo.AxGARVANEXImport();
        SylaTo.GARVANEXImport.Activate(import);
        return import;
    }
    [NUnit.Framework.Test]
    public void CallsWithoutControlThrow() {
        AxSylaTo.AxGARVANEXImport import = new AxSylaTo.AxGARVANEXImport();
        NUnit.Framework.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => import.ImportFile2(this.file));
        NUnit.Framework.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => import.ShowAboutBox());
    }
    [NUnit.Framework.Test]
    public void RefFormsWithHeaders() {
        AxSylaTo.AxGARVANEXImport import = this.Activated();
        bool useHeaders = true;
        // UseHeaders returns the previous setting, which starts out false.
        NUnit.Framework.Assert.IsFalse(import.UseHeaders(ref useHeaders));
        NUnit.Framework.Assert.IsTrue(import.ImportFile(ref this.file));
        object data = null;
        // With headers on, three lines leave two data rows. "P2,nut" has only two fields, so cell
        // [1,2] stays null in the three-column table.
        NUnit.Framework.Assert.AreEqual(2, import.GetImportedData(ref data));
        NUnit.Framework.Assert.AreEqual("bolt", ((object[,])data)[0, 1]);
        NUnit.Framework.Assert.IsNull(((object[,])data)[1, 2]);
        NUnit.Framework.Assert.AreEqual(new string[] { "part", "name", "qty" }, import.GetHeaderRow());
    }
    [NUnit.Framework.Test]
    public void ValueFormsWithoutHeaders() {
        AxSylaTo.AxGARVANEXImport import = this.Activated();
        NUnit.Framework.Assert.IsTrue(import.ImportFile2(this.file));
        // A failed import leaves the rows from the earlier import in place, so the data below
        // still holds all three lines of the first file.
        NUnit.Framework.Assert.IsFalse(import.ImportFile2(this.file + ".missing"));
        object[,] data = (object[,])import.GetImportedData2();
        NUnit.Framework.Assert.AreEqual(3, data.GetLength(0));
        NUnit.Framework.Assert.AreEqual("part", data[0, 0]);
        NUnit.Framework.Assert.AreEqual(new string[0], import.GetHeaderRow());
    }
}
