// A stand-in for the DevExpress reporting engine, which no registry here serves: report parameters
// that the caller fills by name.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.XtraReports.Parameters {
    public enum Orientation { Horizontal }

    public class Parameter {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }

        /// <summary>
        /// The default value as text, read in the parameter's Type, so Type is set before it.
        /// </summary>
        public string ValueInfo {
            get { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
            set { Value = Convert.ChangeType(value, Type, CultureInfo.InvariantCulture); }
        }
    }

    public class ParameterCollection : List<Parameter> {
        public Parameter this[string name] => Find(p => p.Name == name);
    }

    public record ParameterPanelLayoutItem;

    public record ParameterLayoutItem(Parameter Parameter, Orientation Orientation) : ParameterPanelLayoutItem;
}
