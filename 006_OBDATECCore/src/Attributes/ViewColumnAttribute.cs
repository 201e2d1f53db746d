/*
 * Describes how a property appears as a view column: its aspect name, whether it can be
 * aggregated, and a delegate that turns a value into text. One public constructor takes a ready
 * converter from AspectToStringConverterEnum; the other builds a composite format string, and
 * assigning it to the private AspectToStringFormat property is what creates the delegate.
 */
#region Using Directives
using System;
using System.Linq;
using OBDATEC.Core.Enums;
using static OBDATEC.Core.Interfaces.Delegates;

#endregion

namespace OBDATEC.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ViewColumnAttribute : Attribute
    {
        private string m_AspectToStringFormat;

        private readonly string m_DefaultForNull;

        #region Ctor
        
        private ViewColumnAttribute(string aspectName, bool aggregierbar) {
            // An empty name is refused too, with ArgumentNullException.
            if(string.IsNullOrEmpty(aspectName))
                throw new ArgumentNullException(nameof(aspectName));
            AspectName = aspectName;
            Aggregierbar = aggregierbar;
        }

        public ViewColumnAttribute(
            string aspectName, 
            bool aggregierbar,
            AspectToStringConverterEnum converter) 
            : this(aspectName, aggregierbar)
        {
            AspectToStringConverter = converter.GetAspectToStringConverter();
        }

        public ViewColumnAttribute(
            string aspectName,
            bool aggregierbar,
            string aspectToStringFormat = "",
            string defaultForNull = "")
            :this(aspectName, aggregierbar)
        {
            m_DefaultForNull = defaultForNull ?? string.Empty;

            if (string.IsNullOrEmpty(aspectToStringFormat)) {
                AspectToStringFormat = "{0}";
                return;
            }
            
            // A string with a brace is taken as a complete composite format, e.g. "[{0}]".
            if (aspectToStringFormat.Any(c => c == '{')) {
                AspectToStringFormat = aspectToStringFormat;
                return;
            }
                
            // Otherwise it is a format suffix: one starting with ',' or ':' is wrapped as is,
            // ",10" giving "{0,10}"; anything else gets ':' first, "N2" giving "{0:N2}".
            var tmpMarker = !aspectToStringFormat.StartsWith(",",      StringComparison.Ordinal) &&
                            !aspectToStringFormat.StartsWith(":",      StringComparison.Ordinal)
                ? ":"
                : string.Empty;
            AspectToStringFormat = "{0" + tmpMarker + aspectToStringFormat + "}";
                
        }

        #endregion // Ctor
        
        #region Props

        public string AspectName { get; }

        public AspectToStringConverterDelegate AspectToStringConverter { get; private set; }

        public bool Aggregierbar { get; set; }

        private string AspectToStringFormat {
            get => m_AspectToStringFormat;
            set
            {
                m_AspectToStringFormat = value;
                // The delegate returns defaultForNull for null, formats other values with the
                // current format, and falls back to ToString when formatting throws, e.g. with
                // "{1}", which refers to a missing argument.
                AspectToStringConverter = (wert) => {
                    var tmpValue = m_DefaultForNull;
                    if (wert != null) {
                        try {
                            tmpValue = string.Format(AspectToStringFormat, wert);
                        } catch {
                            tmpValue = wert.ToString();
                        }
                    }

                    return tmpValue;
                };
            }
        }

        #endregion Props
    }
}
