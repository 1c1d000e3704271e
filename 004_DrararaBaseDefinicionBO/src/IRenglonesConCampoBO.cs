/*
 * Line contract adding eight free string fields, Campo1 to Campo8, with the same names as the
 * eight that ITablaBO declares.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IRenglonesConCampoBO : IRenglonesBO
    {
        string Campo1 { get; set; }
        string Campo2 { get; set; }
        string Campo3 { get; set; }
        string Campo4 { get; set; }
        string Campo5 { get; set; }
        string Campo6 { get; set; }
        string Campo7 { get; set; }
        string Campo8 { get; set; }
    }
}
