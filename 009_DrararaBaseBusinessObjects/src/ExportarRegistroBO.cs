/*
 * Carries the settings of one record export as plain properties. It has no constructor, so every
 * string, ObjBO and CadPkName start as null and IgnorarRepetido as false. Each setter assigns only
 * when the value differs, and no change notification is raised.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Base.BusinessObjects
{
    [Serializable()]
    public sealed class ExportarRegistroBO : BaseBO, IExportarRegistroBO
    {
        #region Atributos

        private String _codEmpresa;
        private Boolean _ignorarRepetido;
        private Object _objBO;
        private List<String> _sCadPkName;
        private String _sSqlReg;
        private String _sstr;
        private String _sstr2;
        private String _tabla;
        #endregion

        #region Propiedades
        
        /// <summary>
        /// ObjBO is compared by reference, since the field is typed Object, so an equal but
        /// distinct object still replaces the stored one.
        /// </summary>
        public Object ObjBO
        {
            get { return _objBO; }
            set 
            {
                if (_objBO != value)
                {
                    _objBO = value;
                }
            }
        }
        /// <summary>
        /// The string setters compare by value, so assigning an equal string keeps the stored
        /// instance.
        /// </summary>
        public String Cod_Empresa
        {
            get { return _codEmpresa; }
            set
            {
                if (_codEmpresa != value)
                {
                    _codEmpresa = value;
                }
            }
        }

        public String Tabla
        {
            get { return _tabla; }
            set
            {
                if (_tabla != value)
                {
                    _tabla = value;
                }
            }
        }

        public String sStr
        {
            get { return _sstr; }
            set
            {
                if (_sstr != value)
                {
                    _sstr = value;
                }
            }
        }
        public String sStr2
        {
            get { return _sstr2; }
            set
            {
                if (_sstr2 != value)
                {
                    _sstr2 = value;
                }
            }
        }

        public String SqlReg
        {
            get { return _sSqlReg; }
            set
            {
                if (_sSqlReg != value)
                {
                    _sSqlReg = value;
                }
            }
        }

        public Boolean IgnorarRepetido
        {
            get { return _ignorarRepetido; }
            set
            {
                if (_ignorarRepetido != value)
                {
                    _ignorarRepetido = value;
                }
            }
        }

        /// <summary>
        /// The list is stored by reference, not copied: changes made to it after assignment are
        /// seen through CadPkName, and the comparison detects only a different list instance.
        /// </summary>
        public List<String> CadPkName
        {
            get { return _sCadPkName; }
            set
            {
                if (_sCadPkName != value)
                {
                    _sCadPkName = value;
                }
            }
        }
        #endregion
    }
}
