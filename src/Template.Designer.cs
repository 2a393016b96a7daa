namespace Windowsapplication3 {
    /// <summary>
    /// The typed data set "Template" that frmEditACE's designer creates; its generated file is not
    /// among the sources, and the designer only sets DataSetName and SchemaSerializationMode.
    /// </summary>
    public class Template : System.Data.DataSet {
    }
}
