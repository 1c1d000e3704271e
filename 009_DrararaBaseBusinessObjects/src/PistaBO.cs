/*
 * Plain data holder naming a table, a code, a date, a user, a one-character operation kind, a
 * machine, a field list and a row GUID. Each setter compares and assigns only on a difference.
 * None of them call OnPropertyChanged, so listeners bound to this object are not told of updates.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public sealed class PistaBO : BaseBO, IPistaBO
    {

        /// <summary>
        /// No constructor initializes these fields, so every string property reads null until
        /// assigned.
        /// </summary>
        private string _campos;
        private string _maquina;
        private string _pkCodigo;
        private DateTime _pkFecha;
        private string _pkTabla;
        /// <summary>
        /// A char defaults to '\0', so an unassigned operation kind reads as the null character
        /// rather than a letter.
        /// </summary>
        private char _tipoOp;
        private string _usuarioId;
        /// <summary>
        /// Reads Guid.Empty until RowGuId is set.
        /// </summary>
        private Guid _rowGuid;

        public string Pk_Tabla
        {
            get { return _pkTabla; }
            set
            {
                if (_pkTabla != value)
                {
                    _pkTabla = value;
                }
            }
        }
        public string Pk_Codigo
        {
            get { return _pkCodigo; }
            set
            {
                if (_pkCodigo != value)
                {
                    _pkCodigo = value;
                }
            }
        }
        public DateTime Pk_Fecha
        {
            get { return _pkFecha; }
            set
            {
                if (_pkFecha != value)
                {
                    _pkFecha = value;
                }
            }
        }
        public string Usuario_id
        {
            get { return _usuarioId; }
            set
            {
                if (_usuarioId != value)
                {
                    _usuarioId = value;
                }
            }
        }
        public char Tipo_op
        {
            get { return _tipoOp; }
            set
            {
                if (_tipoOp != value)
                {
                    _tipoOp = value;
                }
            }
        }
        public string Maquina
        {
            get { return _maquina; }
            set
            {
                if (_maquina != value)
                {
                    _maquina = value;
                }
            }
        }
        public string Campos
        {
            get { return _campos; }
            set
            {
                if (_campos != value)
                {
                    _campos = value;
                }
            }
        }
        public Guid RowGuId
        {
            get { return _rowGuid; }
            set
            {
                if (_rowGuid != value)
                {
                    _rowGuid = value;
                }
            }
        }
    }
}
