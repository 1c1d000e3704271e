/*
 * Maps the saColor table to a business object that holds a color code and its description, and
 * raises property-change notifications through its TablaBO base only when a value actually
 * changes.
 */
#region   NameSpaces

using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saColor")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD=ProximoCodigo)]
    public class ColorBO : TablaBO, IColorBO
    {
        #region Variables Miembro (ORDENAR DE A - Z)

        private string _pk_Co_Col;
        private string _descCol;
        #endregion

        #region Constructores

        /// <summary>
        /// Both fields start as empty strings, so a new instance never returns null from either
        /// getter.
        /// </summary>
        public ColorBO() 
        {
            _pk_Co_Col = string.Empty;
            _descCol = string.Empty;
        }

        /// <summary>
        /// Inicializa un nueva instancias de <see cref="ColorBO"/>
        /// </summary>
        /// <param name="objPk_Color"></param>
        public ColorBO(IPKColorBO objPk_Color)
        {
        }

         #endregion

        #region Propiedades (ORDEDAR A - Z)

        /// <summary>
        /// Primary Key. Propiedad de acceso y modificación del codigo del color.
        /// </summary>
        [DatabaseColumn("Co_Color", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ColorOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Col
        {
            get { return _pk_Co_Col; }
            set
            {
                // Comparing first means assigning the same code twice raises no PropertyChanged
                // event; the key is mapped to Co_Color for create, search and update, and to
                // Co_ColorOri (marked GetObjectOld) for update and delete.
                if (_pk_Co_Col != value)
                {
                    _pk_Co_Col = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Col"));
                }
            }
        }

        /// <summary>
        /// Propiedad de acceso y modificación del campo que determina la descripción del color.
        /// </summary>
        [DatabaseColumn("des_color", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Col
        {
            get { return _descCol; }
            set
            {
                // Same guard as the key setter: only a differing value is stored and announced, so
                // bound listeners see one notification per real change.
                if (_descCol != value)
                {
                    _descCol = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Col"));
                }
            }
        }
        #endregion
    }
}
