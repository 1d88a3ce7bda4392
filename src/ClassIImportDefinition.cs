using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace PELLANOR
{
    /// <summary>
    /// Field separator for text imports; Custom means CustomDevider supplies the separator.
    /// </summary>
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum Divider
    {
        Tab,
        Semicolon,
        Comma,
        Custom
    }

    /// <summary>
    /// SheetName applies only to Excel; Divider and CustomDevider only to TextFile.
    /// </summary>
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum FileType
    {
        Excel,
        TextFile
    }

    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum WhenToUpdate
    {
        /// <summary>
        /// Updates even if receiving and current values are blank
        /// </summary>
        Always,
        /// <summary>
        /// Does not update receiving value if current value is blank
        /// </summary>
        NoBlanks,
        /// <summary>
        /// Does not update if receiving value is blank
        /// </summary>
        ReceivingEmpty
    }

    /// <summary>
    /// Settings and actions for importing a file into objects of type T.
    /// </summary>
    public interface iImportDefinition<T>
    {
        /// <summary>
        /// Absolute or Local path to file
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Type of file that will be imported
        /// </summary>
        FileType FileType { get; set; }

        /// <summary>
        /// Name of sheet that will be imported from, eg Sheet1
        /// </summary>
        string SheetName { get; set; }

        /// <summary>
        /// True if import file contains header row
        /// </summary>
        bool HeaderRow { get; set; }

        /// <summary>
        /// Setting of field devider
        /// </summary>
        Divider Divider { get; set; }

        /// <summary>
        /// If Divider property is set to custom this is used as the field divider
        /// </summary>
        string CustomDevider { get; set; }

        /// <summary>
        /// If true changes for each import record will be shown
        /// </summary>
        bool ReviewChanges { get; set; }

        /// <summary>
        /// If true default file name and location will be used without message box for user input
        /// </summary>
        bool AskFileName { get; set; }

        /// <summary>
        /// If true only values containing keys accepted records will be imported
        /// </summary>
        bool ImportOnlyExisting { get; set; }

        /// <summary>
        /// If true only records with unique primary key columns will be imported
        /// </summary>
        bool ImportOnlyNew { get; set; }

        /// <summary>
        /// Collection of import file field definitions
        /// </summary>
        List<ImportFileField> ImportFileFields { get; }

        /// <summary>
        /// Sample of import file records compared to current data if 
        /// any, empty if HeaderRow property is not set
        /// </summary>
        List<List<string>> Preview { get; }

        /// <summary>
        /// Validates import settings and imports import settings preview.
        /// If unable to complete "valid" property will be set to false.
        /// </summary>
        bool Update();

        /// <summary>
        /// Imports file according to import settings.
        /// </summary>
        int AcceptImport();
    }
}
