/*
 * Holds one template record as a plain data object: an integer id, a name and a template string,
 * each read and written through a property over a private field.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;

namespace ExcelAddIn1
{
    public class Templates
    {
        private int id;
        private string templateName;
        private string templateString;

        public int TemplateId
        {
            get { return id; }
            set { id = value; }
        }

        public string TemplateName { get { return templateName; } set { templateName = value; } }
        /// <summary>
        /// Stored exactly as assigned, including null or empty, since the setter has no checks.
        /// </summary>
        public string TemplateString
        {
            get { return templateString; }
            set { templateString = value; }
        }
    }
}
