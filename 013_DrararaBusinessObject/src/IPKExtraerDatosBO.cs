/*
 * Internal interface whose only member is the read-write string Co_ExtDat.
 */
namespace Drarara.BusinessObject
{
    interface IPKExtraerDatosBO
    {
        string Co_ExtDat { get; set; }
	}
}
