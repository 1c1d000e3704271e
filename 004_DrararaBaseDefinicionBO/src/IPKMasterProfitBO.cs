/*
 * Standalone key: a single string, PKMasterProfit, with no base interface.
 */
using System;

namespace Drarara.Base.DefinicionBO
{
    public interface IPKMasterProfitBO 
    {
        String PKMasterProfit { get; set; }
    }
}
