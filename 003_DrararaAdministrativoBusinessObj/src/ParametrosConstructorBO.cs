/*
 * Carries construction arguments for other objects and hands them out as object arrays: either a
 * code with a FuncionesBase instance, or a document-type DataRow. Each constructor sets only its
 * own values. Everything else keeps its default until assigned: null references, false for
 * IsPrueba and DateTime.MinValue for the dates.
 */
using System;
using System.Data;
using Drarara.Administrativo.Objeto.Usuario.Funciones;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    public class ParametrosConstructorBO : BaseBO
    {
        private string _codigo;
        private DateTime _fechaEmis;
        private DateTime _fechaFin;
        private DateTime _fechaIni;
        private FuncionesBase _objFunciones;
        private DataRow _drTipoDocumento;
        private bool _isPrueba;

        public ParametrosConstructorBO(string pCodigo,FuncionesBase pObjFuncion)
        {
            Codigo = pCodigo;
            ObjFunciones = pObjFuncion;
        }

        public ParametrosConstructorBO(DataRow dr)
        {
            ObjDrTipoDocumento = dr;
        }

        public string Codigo
        {
            get { return _codigo; }
            // These setters compare before assigning but raise no notification, so the check has
            // no visible effect.
            set { if (_codigo != value) _codigo = value; }
        }

        public bool IsPrueba { get => _isPrueba; set => _isPrueba = value; }

        public DateTime FechaIni
        {
            get { return _fechaIni; }
            set { if (_fechaIni != value) _fechaIni = value; }
        }

        public DateTime FechaFin
        {
            get { return _fechaFin; }
            set { if (_fechaFin != value) _fechaFin = value;}
        }

        public DateTime FechaEmis
        {
            get { return _fechaEmis; }
            set { if (_fechaEmis != value) _fechaEmis = value;}
        }

        public FuncionesBase ObjFunciones
        {
            get { return _objFunciones; }
            // Compared by reference, so a different instance replaces the current one even when
            // the two are equal in value.
            set { if (!ReferenceEquals(_objFunciones, value)) _objFunciones = value;}
        }

        public DataRow ObjDrTipoDocumento
        {
            get { return _drTipoDocumento; }
            set { if (!ReferenceEquals(_drTipoDocumento, value))  _drTipoDocumento = value; }
        }


        /// <summary>
        /// Builds a new array on each call from the current property values, Codigo first and
        /// ObjFunciones second; a caller reading by position depends on that order.
        /// </summary>
        public object[] ObtenerParametrosReglaInt()
        {
            return new object[] { Codigo, ObjFunciones };
        }
        /// <summary>
        /// One-element array holding the DataRow; the element is null when the object was built
        /// with the code constructor and no row was assigned.
        /// </summary>
        public object[] ObtenerParametrosEstructuraTipoDoc()
        {
            return new object[] { ObjDrTipoDocumento };
        }
    }
}
