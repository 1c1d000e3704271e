/*
 * Seven day values, numbered 0 to 6 in declared order, serialized under one XML namespace.
 */
using System.Xml.Serialization;

namespace Drarara.Base.BusinessObjects
{
    [XmlType(Namespace = "http://Drarara/")]
    public enum DiaDeSemana
    {
        Domingo,
        Lunes,
        Martes,
        Miércoles,
        Jueves,
        Viernes,
        Sábado
    }
}
