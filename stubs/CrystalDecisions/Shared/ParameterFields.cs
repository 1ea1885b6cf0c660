// Stand-in for Crystal Reports (a commercial report renderer that no package registry serves).
// Report parameters: named fields, each with its current values.
using System.Collections.ObjectModel;

namespace CrystalDecisions.Shared
{
    public class ParameterFields : Collection<ParameterField>
    {
    }

    public class ParameterField
    {
        public string ParameterFieldName { get; set; }

        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class ParameterValues : Collection<ParameterValue>
    {
    }

    public abstract class ParameterValue
    {
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }
}
