namespace PELLANOR
{
    /// <summary>
    /// One field definition of an import file (iImportDefinition.ImportFileFields).
    /// </summary>
    public class ImportFileField
    {
    }
}
