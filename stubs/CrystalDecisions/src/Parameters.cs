// Stand-in for Crystal Reports (SAP CrystalDecisions runtime), a report renderer that can't run here.
// The report's own parameter definitions live in the .rpt file, which can't be read here, so a field
// asked for by name is added to the collection the first time.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterDiscreteValue>
    {
    }

    public class ParameterField
    {
        public string Name { get; set; }
        public ParameterValues CurrentValues { get; set; }
    }

    public class ParameterFields : List<ParameterField>
    {
        public ParameterField this[string name]
        {
            get
            {
                ParameterField field = Find(f => f.Name == name);
                if (field == null)
                {
                    field = new ParameterField { Name = name, CurrentValues = new ParameterValues() };
                    Add(field);
                }
                return field;
            }
        }
    }
}
