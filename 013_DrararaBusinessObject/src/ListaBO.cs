using System;
using System.Collections.Generic;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Lista de datos (del equipo, del sistema operativo) que devuelve el servicio de licenciamiento.
    /// </summary>
    [Serializable]
    public class ListaBO : List<string>
    {
    }
}
