// Stand-in for Office's shared types (Microsoft.Office.Core): a workbook's custom document properties.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoDocProperties
    {
        msoPropertyTypeString = 4
    }

    public class DocumentProperty
    {
        public string Name { get; internal set; }

        public object Value { get; set; }
    }

    public class DocumentProperties : IEnumerable
    {
        private readonly List<DocumentProperty> properties = new List<DocumentProperty>();

        public DocumentProperty this[object Index]
        {
            // A missing name gives null here, whereas Office throws; an integer index, which
            // Office accepts, fails the string cast.
            get { return this.properties.Find(p => p.Name == (string)Index); }
        }

        public DocumentProperty Add(string Name, bool LinkToContent, object Type, object Value)
        {
            if (this[Name] != null)
            {
                throw new System.ArgumentException("The workbook already has a custom property named " + Name + ".");
            }
            var property = new DocumentProperty { Name = Name, Value = Value };
            this.properties.Add(property);
            return property;
        }

        public IEnumerator GetEnumerator()
        {
            return this.properties.GetEnumerator();
        }
    }
}
