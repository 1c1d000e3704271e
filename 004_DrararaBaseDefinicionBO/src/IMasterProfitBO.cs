/*
 * Holds a server URL and a NetTcp flag for each of Admin, Cont and Nom, and is cloneable.
 */
using System;

namespace Drarara.Base.DefinicionBO
{
    public interface IMasterProfitBO : IBaseBO, ICloneable,IPKMasterProfitBO 
    {
        string UrlServidorAdmin { get; set; }
        string UrlServidorCont { get; set; }
        string UrlServidorNom { get; set; }
        bool NetTcpAdmin { get; set; }
        bool NetTcpCont { get; set; }
        bool NetTcpNom { get; set; }
    }
}
