/*
 * End options numbered 0 to 2; None is the default value.
 */
using System.Xml.Serialization;

namespace Drarara.Base.BusinessObjects
{
    [XmlType(Namespace = "http://Drarara/")]
    public enum RecurrenceEndType
    {
        None,
        Occurrences,
        Date

    }
}
