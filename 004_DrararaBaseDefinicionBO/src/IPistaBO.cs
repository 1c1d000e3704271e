/*
 * A pista record keyed by table, code and date, holding the user, a one-character operation type,
 * the machine and field text.
 */
using System;


namespace Drarara.Base.DefinicionBO
{
    public interface IPistaBO : IBaseBO,IPKBaseBO
    {
        string Pk_Tabla { get; set; }

        string Pk_Codigo { get; set; }

        DateTime Pk_Fecha { get; set; }

        string Usuario_id { get; set; }

        char Tipo_op { get; set; }

        string Maquina { get; set; }

        string Campos { get; set; }
    }
}
