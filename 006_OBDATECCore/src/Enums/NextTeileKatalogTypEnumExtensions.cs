/*
 * Returns the name from the NextTeileKatalogNameAttribute on a catalogue member, read through
 * reflection. It returns an empty string when the member has no such attribute, or when the value
 * is not a named member and GetField finds no field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public static class NextTeileKatalogTypEnumExtensions
    {
        public static String GetKatalogName(this NextTeileKatalogTypEnum katalog)
        {
            String result = String.Empty;

            var fi = typeof(NextTeileKatalogTypEnum).GetField(katalog.ToString());

            if (fi != null)
            {
                List<NextTeileKatalogNameAttribute> attributes = fi.GetCustomAttributes(typeof(NextTeileKatalogNameAttribute), false).OfType<NextTeileKatalogNameAttribute>().ToList();

                if (attributes.Any())
                {
                    result = attributes.First().Name;
                }
            }

            return result;
        }
    }
}
