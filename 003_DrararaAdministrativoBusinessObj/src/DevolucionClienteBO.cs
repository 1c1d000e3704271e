/*
 * Holds a customer return document mapped to the saDevolucionCliente table. On top of its
 * sales-process base it adds a cobro number column, a display label for the status code, and an
 * emission date that also sets the registration and due dates. New instances start with the return
 * screen context and empty Dis_Cen and N_Cobro. The key-based constructor applies those defaults
 * before passing the key object to ActualizarObjetoBaseDesdeObjeto, so whatever that call writes
 * is not overwritten afterwards.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTableAttribute("saDevolucionCliente")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 20, CRUD = 16)]
    public class DevolucionClienteBO : ProcesoVentaBO<DevolucionClienteRenglonBO, IDevolucionClienteRenglonBO>, IDevolucionClienteBO
    {
        private string _n_Cobro;

        public DevolucionClienteBO()
        {
            Contexto = IdPantalla.DevolucionCliente;
            Dis_Cen = string.Empty;
            _n_Cobro = string.Empty;
        }

        public DevolucionClienteBO(IPKDevolucionClienteBO objPk_DevolucionClienteBO) : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_DevolucionClienteBO);
        }

        public string StatusMostrar
        {
            get
            {
                // Maps Status '0', '1' and '2' to display labels; any other character yields an
                // empty string.
                switch (Status)
                {
                    case '0': return "Sin Despachar";
                    case '1': return "Parc. Despachada";
                    case '2': return "Despachada";
                    default: return "";
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Emis
        {
            get { return _fechaEmis; }
            set
            {
                if (_fechaEmis != value)
                {
                    // One assignment chain also copies the new emission date into Fecha_Reg and
                    // Fecha_Venc, so changing Fec_Emis changes all three dates, but this setter
                    // announces only Fec_Emis.
                    Fecha_Reg = Fecha_Venc = _fechaEmis = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }

        [DatabaseColumnAttribute("n_Cobro", ColumnDomain.Char, Size = 20, Nullable = true, CRUD = 2)]
        public string N_Cobro
        {
            get { return _n_Cobro; }
            set
            {
                if (_n_Cobro != value)
                {
                    _n_Cobro = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("N_Cobro"));
                }
            }
        }

    }
}
