/*
 * Plain data holders for one method's documentation: a Documentation carries name and signature
 * strings, plus two DocTable lists of DocLine rows for parameters and return values.
 */
using System.Collections.Generic;

namespace RALVAVEL
{
    public class DocLine
    {
        public string Name { get; set; }
        public string DataType { get; set; }
        public string Description { get; set; }
        public string DecodedValue { get; set; }
    }

    public class DocTable : List<DocLine>
    {
    }

    public class Documentation
    {
        public DocTable Parameters { get; set; }
        public DocTable Returns { get; set; }

        public string CMethod { get; set; }

        public string ShortName { get; set; }

        public string ParametersWithType { get; set; }

        public string ParameterNames { get; set; }

        /// <summary>
        /// Both tables start empty rather than null, so callers can add rows directly.
        /// </summary>
        public Documentation()
        {
            Parameters = new DocTable();
            Returns = new DocTable();
        }
    }
}
