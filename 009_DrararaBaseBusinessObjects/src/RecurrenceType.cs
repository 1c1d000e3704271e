/*
 * Recurrence frequencies numbered 0 to 3, with Daily as the default.
 */
using System.Xml.Serialization;

namespace Drarara.Base.BusinessObjects
{
    [XmlType(Namespace = "http://Drarara/")]
    public enum RecurrenceType
    {
        Daily,
        Weekly,
        Montly,
        Yearly
    }


}
