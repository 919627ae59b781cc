using System;
using System.IO;
using System.Windows;

namespace XAMLBox.Common
{
    /// <summary>
    /// CodeStatus: Experimental. 
    /// Contains formating functions.
    /// </summary>
    class Formater
    {
        /// <summary>
        /// CodeStatus: Experimental.
        /// Use this to fix raster images which 
        /// have been imported improperly be AutoCAD. 
        /// </summary>
        /// <param name="FilePath">Direct path to a text XAML file.</param>
        public static void FormatRasterXAML(string FilePath)
        {
            // Read file to string.
            TextReader txtr = new StreamReader(FilePath);
            // Every '>' then gets CRLF after it, also inside attribute values or text: "<a><b/>"
            // becomes "<a>\r\n<b/>\r\n".
            string txta = txtr.ReadToEnd();
            txtr.Close();
            txtr = null;
            // Make Changes to format the XML
            txta = txta.Replace(">", ">\r\n");
            // Write new XML to a new file.
            TextWriter txtwr = new StreamWriter(FilePath + "1");
            // Writes to the path with "1" appended, so drawing.xaml becomes drawing.xaml1,
            // overwriting any file there.
            txtwr.Write(txta);
            txtwr.Flush();
            txtwr.Close();
            txtwr = null;
        }
    }
}
