/*
 * Internal interface whose only member is the read-write string Pk_Campo.
 */
namespace Drarara.BusinessObject
{
    interface IPKConsecutivoBO
    {
        string Pk_Campo { get; set; }
	}
}
