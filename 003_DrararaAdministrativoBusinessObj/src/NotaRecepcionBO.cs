/*
 * Holds a purchase receipt note mapped to the saNotaRecepcionCompra table on top of the
 * purchase-process base. It sets the receipt-note screen context at construction, gives the status
 * code a display label and mirrors the emission date into Fec_Reg. The key-based constructor sets
 * the context first and then passes the key object to ActualizarObjetoBaseDesdeObjeto.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTableAttribute("saNotaRecepcionCompra")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 20, CRUD = 16)]
    public class NotaRecepcionBO : ProcesoCompraBO<NotaRecepcionRenglonBO, INotaRecepcionRenglonBO>, INotaRecepcionBO
    {

        public NotaRecepcionBO()
        {
            Contexto = IdPantalla.NotaRecepcionCompra;
        }

        public NotaRecepcionBO(IPKNotaRecepcionBO objPk_NotaRecepcionBO) : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_NotaRecepcionBO);
        }

        public string StatusMostrar
        {
            get
            {
                // '0', '1' and '2' become processing labels; anything else shows as an empty
                // string.
                switch (Status)
                {
                    case '0':
                        return "Sin Procesar";
                    case '1':
                        return "Parc. Procesado";
                    case '2':
                        return "Procesado";
                    default:
                        return "";
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return _fec_Emis; }
            set
            {
                if (_fec_Emis != value)
                {
                    // Fec_Reg is overwritten on every changed emission date, so a value set on
                    // Fec_Reg alone is replaced by the next Fec_Emis change.
                    Fec_Reg = _fec_Emis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }
    }
}
