/*
 * Extends the reconciliation detail row with an account code and a file month and year as key
 * columns, two mapped flags and three properties with no column mapping. None of the setters here
 * raises PropertyChanged or RenglonCambio, so bound views only see these values when they refresh
 * for another reason. Several members hide inherited members of the same name. Serialization
 * writes through the inherited reflective GetObjectData and reads back through the constructor at
 * the end.
 */
using System;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.Reflection;
using System.Runtime.Serialization;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class ConcMovimientoCtaBO : ConciliacionAutoDetRenglonBO, IConcMovimientoCtaBO
    {
        private bool _con_Auto;
        private bool _conciliado;

        private string _pkCodCuenta;
        private int _mesArchivo;
        private int _anoArchivo;

        public ConcMovimientoCtaBO()
        {
            _con_Auto = _conciliado = false;
        }

        /// <summary>
        /// Chaining to this() runs the base defaults and the flag defaults before the base helper
        /// is applied to pkBo.
        /// </summary>
        public ConcMovimientoCtaBO(IPKConciliacionAutoRenglonBO pkBo)
            : this()
        {
            base.ActualizarObjetoBaseDesdeObjeto(pkBo);
        }       

        [DatabaseColumn("Cod_Cta", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Cod_CtaOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 12, GetObjectOld = true)]
        public string PkCodCuenta
        {
            get { return _pkCodCuenta; }
            set
            {
                if (_pkCodCuenta == value)
                    return;
                _pkCodCuenta = value;              
            }
        }

        /// <summary>
        /// MesArchivo and AnoArchivo here hide the base class's properties of the same names, which
        /// have their own storage. Code holding a ConciliacionAutoDetRenglonBO reference reads and
        /// writes the base values, not these, and the base Equals and GetHashCode read through the
        /// row interface.
        /// </summary>
        [DatabaseColumn("MesArchivo", ColumnDomain.Integer, IsPk = true, CRUD = 7)]
        public int MesArchivo
        {
            get { return _mesArchivo; }
            set
            {
                if (_mesArchivo == value)
                    return;
                _mesArchivo = value;
            }
        }

        [DatabaseColumn("AnoArchivo", ColumnDomain.Integer, IsPk = true, CRUD = 7)]
        public int AnoArchivo
        {
            get { return _anoArchivo; }
            set
            {
                if (_anoArchivo == value)
                    return;
                _anoArchivo = value;
            }
        }


        [DatabaseColumn("Conciliado", ColumnDomain.Boolean)]
        public bool Conciliado
        {
            get { return _conciliado; }
            set
            {
                if (_conciliado == value)
                    return;
                _conciliado = value;
            }
        }

        [DatabaseColumn("Con_Auto", ColumnDomain.Boolean)]
        public bool Con_Auto
        {
            get { return _con_Auto; }
            set
            {
                if (_con_Auto == value)
                    return;
                _con_Auto = value;
            }
        }

        /// <summary>
        /// Seleccion, TotalesCalculados and SaldoEstadoCuenta have no column attribute and raise no
        /// change event.
        /// </summary>
        public bool Seleccion { get; set; }

        public decimal TotalesCalculados { get; set; }

        public decimal SaldoEstadoCuenta { get; set; }        

        /// <summary>
        /// Hides the base Pk_Co_Auto_Con with a plain auto-property. This one raises no event, is
        /// mapped as VarChar with CRUD 2, and is not marked as a key.
        /// </summary>
        [DatabaseColumn("Co_Auto_Con", ColumnDomain.VarChar, CRUD = 2)]
        public string Pk_Co_Auto_Con { get; set; }

        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        /// <summary>
        /// There is no constructor initializer, so the base parameterless constructor seeds
        /// defaults first. Then every public property of the runtime type except EventRenglonCambio
        /// is read back by name. If a name is missing from info, GetValue throws
        /// SerializationException, so the set must match what GetObjectData wrote.
        /// </summary>
        protected ConcMovimientoCtaBO(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo[] objProp = this.GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio").ToArray();

            foreach (PropertyInfo prop in objProp)
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
        }
    }
}
