/*
 * Security map row keyed by map code plus product, whose permissions live in three fixed-size byte
 * arrays used as bit sets: screens, reports and modules. The get and set methods turn an id and a
 * property number into a byte index and a bit mask. The setters change that byte in place and then
 * raise PropertyChanged with the array's property name, because the array property setters are not
 * called for such changes. The arrays must keep their constructor sizes for every valid id to fall
 * inside them.
 */
using System;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    [DatabaseTableAttribute("mpMapa", IsMasterProfit = true)]
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, Size = 6, CRUD = (int)CRUD.Select)]
    [Serializable()]
    public class MapaBO : TablaBO, IMapaBO
    {        
        /// <summary>
        /// Bytes per screen: 4 bytes give 32 bits per screen, so the 2048-byte array holds screens
        /// 0 to 511.
        /// </summary>
        private const int OffSetPantalla = 4;
        /// <summary>
        /// Bytes per report: the 1024-byte report array holds reports 0 to 255, each with 32 bits.
        /// </summary>
        private const int OffSetReporte = 4;
        /// <summary>
        /// One byte per module, of which only bit 0 is used, so the 32-byte array covers modules 0
        /// to 31.
        /// </summary>
        private const int OffSetModulo = 1;

        private string _pkCoMapa;
        private string _coIdioma;
        private string _desMapa;

        // NEW PANTALLAS
        private byte[] _pantallas;

        private byte[] _mapaReportes;
        private byte[] _mapaModulos;
        // END PANTALLAS

        private string _pkProducto;
        private bool _liquidarManualmente;



        public MapaBO()
            : base()
        {
            this._pkCoMapa = string.Empty;
            this._coIdioma = string.Empty;
            this._desMapa = string.Empty;
            this._pkProducto = "ADMI";
            // The array sizes match the Size of each array's column attribute, so a new map has
            // every permission bit clear.
            this._pantallas = new byte[2048];
            this._mapaModulos = new byte[32];
            this._mapaReportes = new byte[1024];
            this._liquidarManualmente = false;
        }

        public MapaBO(IPKMapaBO objPkMapa)
            : this()
        {
            // Chaining to this() first sets every default and allocates the arrays; the base
            // helper then updates the object from the key object.
            this.ActualizarObjetoBaseDesdeObjeto(objPkMapa as IPKMapaBO);
        }

        // NEW PANTALLAS
        [DatabaseColumnAttribute("pantallas", ColumnDomain.ByteArray, Size = 2048, Nullable = true)]
        public byte[] Pantallas
        {
            get
            {
                return this._pantallas;
            }
            set
            {
                // This is a reference comparison. Replacing the array raises no PropertyChanged,
                // and a null array makes the screen methods throw.
                if (this._pantallas != value)
                {   
                    this._pantallas = value;
                }
            }
        }

        [DatabaseColumnAttribute("REPORTES", ColumnDomain.ByteArray, Size = 1024, Nullable = true)]
        public byte[] Mapa_Reportes
        {
            get
            {
                return this._mapaReportes;
            }
            set
            {
                if (this._mapaReportes != value)
                {   
                    this._mapaReportes = value;
                }
            }            
        }

        [DatabaseColumnAttribute("MODULOS", ColumnDomain.ByteArray, Size = 32, Nullable = true)]
        public byte[] Mapa_Modulos
        {
            get
            {
                return this._mapaModulos;
            }
            set
            {
                if (this._mapaModulos != value)
                {   
                    this._mapaModulos = value;
                }
            }            
        }
        // END PANTALLAS

        [DatabaseColumnAttribute("CO_IDIOMA", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Idioma
        {
            get
            {
                return this._coIdioma;
            }
            set
            {
                // The string setters return early on equal text, so no event is raised for a no-op
                // assignment.
                if (this._coIdioma == value) return;
                this._coIdioma = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Idioma"));
            }
        }

        [DatabaseColumnAttribute("Des_Mapa", ColumnDomain.String, Size = 40, Nullable = true, IsDescripcion = true)]
        public string Des_Mapa
        {
            get
            {
                return this._desMapa;
            }
            set
            {
                if (this._desMapa == value) return;
                this._desMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Mapa"));
            }
        }

        /// <summary>
        /// The key has two parts, map code and product. The Ori columns are flagged for UPDATE and
        /// DELETE with GetObjectOld set, and the plain ones for SELECT, INSERT and UPDATE.
        /// </summary>
        [DatabaseColumnAttribute("Co_MapaOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [DatabaseColumnAttribute("Co_Mapa", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Insert | CRUD.Update))]
        public string Pk_Co_Mapa
        {
            get
            {
                return this._pkCoMapa;
            }
            set
            {
                if (this._pkCoMapa == value) return;
                this._pkCoMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Mapa"));
            }
        }

        [DatabaseColumnAttribute("ProductoOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [DatabaseColumnAttribute("Producto", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Insert | CRUD.Update))]
        public string Pk_Producto
        {
            get
            {
                return this._pkProducto;
            }
            set
            {
                // Unlike the other setters of this class, this one raises no PropertyChanged.
                if (this._pkProducto == value) return;
                this._pkProducto = value;
            }
        }

        /// <summary>
        /// Stored in a non-nullable boolean column; it starts false.
        /// </summary>
        [DatabaseColumnAttribute("LIQUIDAR", ColumnDomain.Boolean, Nullable = false)]
        public bool Liquidar_Manualmente
        {
            get
            {
                return this._liquidarManualmente;
            }
            set
            {
                if (this._liquidarManualmente == value) return;
                this._liquidarManualmente = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Liquidar_Manualmente"));
            }
        }

        #region PANTALLAS
                /// <summary>
        /// Obtiene la seguridad de una pantalla en específico, buscandola por su ID único
        /// </summary>
        /// <param name="pPantalla">ID único de la pantalla</param>
        /// <returns>Un objeto que implemente <see cref="ISeguridadPantalla"/> conteniendo la seguridad sobre la posición de parametro de tipo int</returns>
        public ISeguridadPantalla getSeguridadPantalla(int pPantalla)
        {
            // Reads bits 0 to 11 of the screen, which lie in the first two of its four bytes.
            // Example: screen 2 uses bytes 8 and 9. Actualizar is bit 5, mask 32 in byte 8, and
            // InformacionContable is bit 9, mask 2 in byte 9.
            SeguridadPantalla seg = new SeguridadPantalla()
            {
                ValorEntrada = getValuePantalla(pPantalla, 0),
                Navegacion = getValuePantalla(pPantalla, 1),
                Buscar = getValuePantalla(pPantalla, 2),
                Nuevo = getValuePantalla(pPantalla, 3),
                Borrar = getValuePantalla(pPantalla, 4),
                Actualizar = getValuePantalla(pPantalla, 5),
                Imprimir = getValuePantalla(pPantalla, 6),
                ExportarRegistro = getValuePantalla(pPantalla, 7),
                InformacionAdministrativa = getValuePantalla(pPantalla, 8),
                InformacionContable = getValuePantalla(pPantalla, 9),
                InformacionContableRenglon = getValuePantalla(pPantalla, 10),
                InformacionPuntoDeVenta = getValuePantalla(pPantalla, 11)
            };
            return seg;
        }

        /// <summary>
        /// Indica si una propiedad seleccionada esta lleno o vacio
        /// </summary>
        /// <param name="pPantalla">ID único de la pantalla que se va consultar</param>
        /// <param name="pPropiedad">Propiedad que se va consultar</param>
        /// <returns>Verdadero o Falso</returns>
        public bool getValuePantalla(int pPantalla, int pPropiedad)
        {   
            // The byte index is the screen's first byte plus pPropiedad / 8, and the bit is
            // pPropiedad % 8. Example: screen 3, property 10 gives byte 12 + 1 = 13 and bit 2,
            // mask 4.
            int pos = pPantalla * OffSetPantalla;
            // A pPropiedad from 0 to 31 stays within this screen's bytes; 32 or more reaches the
            // next screen's, and an index past the array's end throws IndexOutOfRangeException.
            pos += pPropiedad / 8;
            int prop = pPropiedad % 8;
            // Math.Pow returns a double; for bits 0 to 7 the cast gives an exact 1 to 128.
            int val = (int)Math.Pow(2, prop);
            int ret = this.Pantallas[pos] & val;
            return (ret != 0);  
        }

        /// <summary>
        /// Establece el valor de la propiedad indicada
        /// </summary>
        /// <param name="pPantalla">ID único de la pantalla que se va consultar</param>
        /// <param name="pPropiedad">Propiedad que se está consultando</param>
        /// <param name="pValor">Objeto de tipo bool representando el valor que se va a poner</param>
        public void setValuePantalla(int pPantalla, int pPropiedad, bool pValor)
        {
            // Returns before touching the array when the bit already has the requested value, so
            // no event fires for a no-op.
            bool curr_value = this.getValuePantalla(pPantalla, pPropiedad);
            if (curr_value == pValor) return;
            int pos = pPantalla * OffSetPantalla;
            pos += pPropiedad / 8;
            int prop = pPropiedad % 8;
            int val = (int)Math.Pow(2, prop);
            if (pValor)
            {   
                this.Pantallas[pos] |= (byte)val;
            }
            else
            {   
                // 255 minus the mask is the mask's complement within a byte. For mask 4 it is 251,
                // binary 11111011, which clears just that bit.
                this.Pantallas[pos] &= (byte)((255)-(byte)val);
            }
            // The array was changed in place, so the notification is raised here by hand with the
            // array property's name.
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pantallas")); 
        }

        public bool GetValueReporte(int pReporte, int pPropiedad)
        {
            // Uses the same layout as the screens, with four bytes per report. Example: report 10,
            // property 20 is byte 40 + 2 = 42, bit 4, mask 16.
            int pos = pReporte * OffSetReporte;
            pos += pPropiedad / 8;
            int prop = pPropiedad % 8;
            int val = (int)Math.Pow(2, prop);
            int ret = this.Mapa_Reportes[pos] & val;
            return (ret != 0);
        }
        /// <summary>
        /// establece el valor de la propiedad indicada
        /// </summary>
        /// <param name="pReporte">Reporte que se desea cambiar</param>
        /// <param name="pPropiedad">Propiedad de la que se establecera el valor</param>
        /// <param name="pValor">Valor booleano que determina si la propiedad es accesible</param>
        public void SetValueReporte(int pReporte, int pPropiedad, bool pValor)
        {
            // Reads the current bit through the IMapaBO interface. As in setValuePantalla, it then
            // returns early when nothing changes, and otherwise sets or clears the bit and raises
            // PropertyChanged for Mapa_Reportes.
            bool curr_value = (this as IMapaBO).GetValueReporte(pReporte, pPropiedad);
            if (curr_value == pValor) return;
            int pos = pReporte * OffSetReporte;
            pos += pPropiedad / 8;
            int prop = pPropiedad % 8;
            int val = (int)Math.Pow(2, prop);
            if (pValor)
            {
                this.Mapa_Reportes[pos] |= (byte)val;
            }
            else
            {
                this.Mapa_Reportes[pos] &= (byte)((255) - (byte)val);
            }
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mapa_Reportes")); 
        }
        /// <summary>
        /// Consulta el estado de un modulo
        /// </summary>
        /// <param name="pModulo">Modulo que se desea consultar su estado</param>
        /// <returns>Verdadero si se tiene acceso, Falso en caso contrario</returns>
        public bool getValueModulo(int pModulo)
        {
            // Each module owns one whole byte, but only bit 0, mask 1, is tested. Module 5 reads
            // byte 5, and the other seven bits of that byte do not affect the result.
            int pos = pModulo * OffSetModulo;
            int prop = 0;
            int val = (int)Math.Pow(2, prop);
            int ret = this.Mapa_Modulos[pos] & val;
            return (ret != 0);
        }
        /// <remarks>
        /// Modifica el estado de un módulo
        /// </remarks>
        /// <param name="pModulo">Modulo que se desea cambiar su estado</param>
        /// <param name="pValor">Estado que se establecera, verdadero para acceso, falso para ninguno</param>
        public void setValueModulo(int pModulo, bool pValor)
        {
            // Only bit 0 is written: true ORs in 1 and false ANDs with 254, leaving the byte's
            // other bits as they were.
            bool curr_value = (this as IMapaBO).getValueModulo(pModulo);
            if (curr_value == pValor) return;
            int pos = pModulo * OffSetModulo;
            int prop = 0;
            int val = (int)Math.Pow(2, prop);
            if (pValor)
            {
                this.Mapa_Modulos[pos] |= (byte)val;
            }
            else
            {
                this.Mapa_Modulos[pos] &= (byte)((255) - (byte)val);
            }
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mapa_Modulos"));
        }
        #endregion PANTALLAS
    }
}
