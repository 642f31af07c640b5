/// <summary>
/// Activates the wrapped import control, asks for a header row, imports the file named by the first
/// argument, then prints the header and each data row joined by " | ".
/// </summary>
public class Example {
    public static void Main(string[] args) {
        AxSylaTo.AxGARVANEXImport import = new AxSylaTo.AxGARVANEXImport();
        SylaTo.GARVANEXImport.Activate(import);
        bool useHeaders = true;
        import.UseHeaders(ref useHeaders);
        if (!import.ImportFile2(args[0])) {
            System.Console.WriteLine("Could not import " + args[0]);
            return;
        }
        System.Console.WriteLine(string.Join(" | ", (string[])import.GetHeaderRow()));
        object[,] rows = (object[,])import.GetImportedData2();
        for (int r = 0; r < rows.GetLength(0); r++) {
            // string.Join takes a flat array, so each row of the two-dimensional result is copied
            // out first.
            object[] fields = new object[rows.GetLength(1)];
            for (int c = 0; c < fields.Length; c++) {
                fields[c] = rows[r, c];
            }
            System.Console.WriteLine(string.Join(" | ", fields));
        }
    }
}
