/*
 * Holds the settings of one accounting-integration run, stored as a row of the saIntegr table
 * through the DatabaseTable and DatabaseColumn attributes: a date range, voucher number and date,
 * costing and grouping criteria, branch and account ranges, and one boolean flag per document
 * family. Each mapped setter stores its value and raises a change notification only when the value
 * differs, and most family flags also step a shared counter of selected options. A static
 * dictionary, filled on first read, describes every document code, its name, its accounting group
 * and its child line codes, so the codes form small parent-child trees. The selected flags become
 * a quoted code list, which the dependency methods expand into parent-to-child chains by walking
 * that dictionary down and up. Serialization writes and reads every public property by reflection,
 * so restored values pass through the same setters and their side effects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using CriterioCosteo = Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO.CriterioCosteo;
using CriterioAgrupamiento = Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO.CriterioAgrupamiento;

namespace Drarara.Administrativo.BusinessObjects
{
	[DatabaseTable("saIntegr")]
	[DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 50, CRUD = ProximoCodigo)]
	[Serializable]
	public class ContabilizacionBO:TablaBO, IContabilizacionBO, ISerializable
	{
		#region Estructura del Tipo de Documentos
        /// <summary>
        /// Describes one document code. Tipo repeats the dictionary key, TipoContabilidad groups
        /// related codes (AJUE, AJUR, COAR and COER all carry AJUE), and Renglones lists the codes
        /// of its child lines, empty for a leaf. Being a struct, a copy read from the dictionary
        /// still points to the same Renglones list object, so adding to that list changes the
        /// shared table.
        /// </summary>
        public struct TipoDocumentoStruct
        {
            #region Propiedades

            public string Tipo { get; set; }
            public string Nombre { get; set; }
            public string TipoContabilidad { get; set; }
            public bool Inactivo { get; set; }
            public List<string> Renglones { get; set; }

            #endregion
        }
        #endregion

		#region Variables Globales
		
		/// <summary>
		/// Backing fields for the properties below. The parameterless constructor writes them
		/// directly, so no notifications fire and the option counter is not stepped during
		/// construction.
		/// </summary>
		protected string _pk_inte_num;
		protected DateTime _fec_emis;
		protected DateTime _desde;
		protected DateTime _hasta;
		protected DateTime _feccom;
		protected int _numcom;
		protected string _des_inte;
		protected bool _docnoint;
		protected bool _marcar;
		protected bool _val_cuad;
		protected bool _compxfec;
		protected bool _compxtip;
		protected CriterioCosteo _criterio;
		protected CriterioAgrupamiento _agrupam;
		protected bool _compras;
		protected bool _pagos;
		protected bool _dev_pro;
		protected bool _ncr_pro;
		protected bool _ndb_pro;
		protected bool _gir_pro;
		protected bool _chdev_pro;
		protected bool _ventas;
		protected bool _cobros;
		protected bool _dev_cli;
		protected bool _ncr_cli;
		protected bool _ndb_cli;
		protected bool _gir_cli;
		protected bool _chdev_cli;
		protected bool _ord_pago;  
		protected bool _mov_caja;  
		protected bool _mov_banco;
		protected bool _ajustes;
		protected bool _not_ent;
		protected bool _com_gen;
		protected bool _nomina;
		protected bool _not_rec;
		protected bool _todos;
		protected bool _act_ultf;
		protected bool _placom;
		protected bool _plavent;
		protected bool _ajupr;
		protected bool _ajucl;
		protected bool _tras_alm;
		protected bool _pedidos;
		protected bool _ordenes;
		protected string _co_sucu_desde;
		protected string _co_sucu_hasta;
		protected string _co_cont_desde;
		protected string _co_cont_hasta;
		protected bool _ajustexdif;
		protected int _orden;
		protected bool _auxiliar_nom;
	    protected int _nro_opciones_marcadas;
        protected string _codigoCuentaAjuste;
		#endregion Variables Globales
		
		#region Enumeracion

        /// <summary>
        /// Not mapped to a column, not set by the constructor and raising no notification, so it
        /// starts false; it is still written and read by the reflection-based serialization because
        /// it is public.
        /// </summary>
        public bool Inv_Permanente_Detallado { get; set; }

        #endregion

		#region Propiedades
		/// <summary>
		/// The key is mapped twice: Inte_NumOri holds the old value for update and delete, and
		/// Inte_Num holds the value for insert, select and update.
		/// </summary>
		[DatabaseColumn("Inte_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
		[DatabaseColumn("Inte_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		public string Pk_Inte_Num
		{
			get {return _pk_inte_num;}
			set 
			{
				// The notification fires only when the value actually changes, so assigning the
				// same value again raises no event; every property with a DatabaseColumn attribute
				// follows this pattern.
				if (_pk_inte_num != value)
				{
					_pk_inte_num = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Pk_Inte_Num"));
				}
			}
		}
		
		[DatabaseColumn("Des_Inte", ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = true)]
		public string Des_Inte
		{
			get {return _des_inte;}
			set 
			{
				if (_des_inte != value)
				{
					_des_inte = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Des_Inte"));
				}
			}
		}
		
		[DatabaseColumn("Fec_Emis", ColumnDomain.DateTime)]
		public DateTime Fec_Emis
		{
			get {return _fec_emis;}
			set 
			{
				if (_fec_emis != value)
				{
					_fec_emis = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
				}
			}
		}
		
		[DatabaseColumn("Desde", ColumnDomain.DateTime)]
		public DateTime Desde
		{
			get {return _desde;}
			set 
			{
				if (_desde != value)
				{
					_desde = value;
                    // While no voucher number is set and the voucher date still holds the
                    // placeholder the constructor assigns, Hasta moves to the last day of Desde's
                    // month. From day 10 of a 30-day month, AddMonths(1) gives day 10 of the next
                    // month and AddDays(-10) steps back to day 30. Hasta is written through its
                    // field, so no Hasta notification is raised here.
                    if (_numcom == 0 && DateTime.Compare(_feccom, new DateTime(1900, 1, 1)) == 0)
                        _hasta = _desde.AddMonths(1).AddDays(-_desde.Day);
					OnPropertyChanged(new PropertyChangedEventArgs("Desde"));
				}
			}
		}
		
        /// <summary>
        /// A value set here stays until a later change of Desde, made while the placeholder
        /// condition still holds, overwrites it.
        /// </summary>
        [DatabaseColumn("Hasta", ColumnDomain.DateTime)]
		public DateTime Hasta
		{
			get {return _hasta;}
			set 
			{
				if (_hasta != value)
				{
					_hasta = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Hasta"));
				}
			}
		}
		
		/// <summary>
		/// Moving this away from the constructor's placeholder date, or setting NumCom to anything
		/// but 0, stops the Desde setter from rewriting Hasta.
		/// </summary>
		[DatabaseColumn("Feccom", ColumnDomain.DateTime, Nullable = true)]
		public DateTime FecCom
		{
			get {return _feccom;}
			set 
			{
				if (_feccom != value)
				{
					_feccom = value;
					OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
				}
			}
		}
		
		[DatabaseColumn("Numcom", ColumnDomain.Integer, Nullable = true)]
		public int NumCom
		{
			get {return _numcom;}
			set 
			{
				if (_numcom != value)
				{
					_numcom = value;
					OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
				}
			}
		}
		
		[DatabaseColumn("Docnoint", ColumnDomain.Boolean)]
		public bool Docnoint
		{
			get {return _docnoint;}
			set 
			{
				if (_docnoint != value)
				{
					_docnoint = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Docnoint"));
				}
			}
		}
		
		[DatabaseColumn("Marcar", ColumnDomain.Boolean)]
		public bool Marcar
		{
			get {return _marcar;}
			set 
			{
				if (_marcar != value)
				{
					_marcar = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Marcar"));
				}
			}
		}
		
		[DatabaseColumn("Val_Cuad", ColumnDomain.Boolean)]
		public bool Val_Cuad
		{
			get {return _val_cuad;}
			set 
			{
				if (_val_cuad != value)
				{
					_val_cuad = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Val_Cuad"));
				}
			}
		}
      
        /// <summary>
        /// Counter maintained by ModificarOpcionesMarcadas from the flag setters. It is not mapped
        /// to a column and raises no notification, and its public setter lets callers overwrite the
        /// count directly.
        /// </summary>
        public int Nro_Opciones_Marcadas
	    {
	        get { return _nro_opciones_marcadas; }
	        set
	        {
	            if (_nro_opciones_marcadas == value) return;
	            _nro_opciones_marcadas = value;
	        }
	    }
        /// <summary>
        /// Not mapped to a column and raising no notification; the constructor starts it as an
        /// empty string.
        /// </summary>
        public string Codigo_Cuenta_Ajuste_Diferencia
        {
            get { return _codigoCuentaAjuste; }
            set
            {
                if (_codigoCuentaAjuste == value) return;
                _codigoCuentaAjuste = value;
            }
        }

		[DatabaseColumn("Compxfec", ColumnDomain.Boolean)]
		public bool Compxfec
		{
			get {return _compxfec;}
			set 
			{
				if (_compxfec != value)
				{
					_compxfec = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Compxfec"));
				}
			}
		}
		
		[DatabaseColumn("Compxtip", ColumnDomain.Boolean)]
		public bool Compxtip
		{
			get {return _compxtip;}
			set 
			{
				if (_compxtip != value)
				{
					_compxtip = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Compxtip"));
				}
			}
		}
		/// <summary>
		/// Stored in an Integer column as the enum's value; the early return gives the same
		/// notify-only-on-change rule as the other setters.
		/// </summary>
		[DatabaseColumn("Criterio", ColumnDomain.Integer)]
		public CriterioCosteo Criterio
		{
			get { return _criterio; }
			set
			{
				if (_criterio == value) 
					return;
				
			    _criterio = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Criterio"));
			}
		}
		
		[DatabaseColumn("Agrupam", ColumnDomain.Integer)]
		public CriterioAgrupamiento Agrupam
		{
			get { return _agrupam; }
			set
			{
				if (_agrupam == value) 
					return;
				
			    _agrupam = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Agrupam"));
			}
		}
		
		public int TempAgrupam
		{
			// Reads Consolidado as 1, X_Documento as 2 and every other value as 5. Writing 1 or 2
			// selects those two criteria and any other number selects X_Renglones, so 5
			// round-trips to X_Renglones.
			get { return Agrupam.Equals(CriterioAgrupamiento.Consolidado) ? 1 : Agrupam.Equals(CriterioAgrupamiento.X_Documento) ? 2 : 5; }
			set 
            {
                CriterioAgrupamiento value1;
                switch (value)
                {
                  
                    default:
                        value1 = CriterioAgrupamiento.X_Renglones;
                        break;
                    case 2:
                        value1 = CriterioAgrupamiento.X_Documento;
                        break;
                    case 1:
                        value1 = CriterioAgrupamiento.Consolidado;
                        break;
                }

                // Assigning through Agrupam notifies only when the value changed; the extra
                // notification below is unconditional, so each assignment raises the Agrupam
                // notification once, or twice when the value changed.
                Agrupam = value1;
                OnPropertyChanged(new PropertyChangedEventArgs("Agrupam"));
				
            }
		}

		/// <summary>
		/// The counter is stepped before the notification, so a handler that reads
		/// Nro_Opciones_Marcadas during the event already sees the new count; the other counted
		/// flags keep the same order.
		/// </summary>
		[DatabaseColumn("Compras", ColumnDomain.Boolean)]
		public bool Compras
		{
			get {return _compras;}
			set 
			{
				if (_compras != value)
				{
					_compras = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Compras"));
				}
			}
		}
		
		[DatabaseColumn("Pagos", ColumnDomain.Boolean)]
		public bool Pagos
		{
			get {return _pagos;}
			set 
			{
				if (_pagos != value)
				{
					_pagos = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Pagos"));
				}
			}
		}
		
		[DatabaseColumn("Dev_Pro", ColumnDomain.Boolean)]
		public bool Dev_Pro
		{
			get {return _dev_pro;}
			set 
			{
				if (_dev_pro != value)
				{
					_dev_pro = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Dev_Pro"));
				}
			}
		}
		
		[DatabaseColumn("Ncr_Pro", ColumnDomain.Boolean)]
		public bool Ncr_Pro
		{
			get {return _ncr_pro;}
			set 
			{
				if (_ncr_pro != value)
				{
					_ncr_pro = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Ncr_Pro"));
				}
			}
		}
		
		[DatabaseColumn("Ndb_Pro", ColumnDomain.Boolean)]
		public bool Ndb_Pro
		{
			get {return _ndb_pro;}
			set 
			{
				if (_ndb_pro != value)
				{
					_ndb_pro = value;
				    ModificarOpcionesMarcadas(value);
				     OnPropertyChanged(new PropertyChangedEventArgs("Ndb_Pro"));
				}
			}
		}
		
		[DatabaseColumn("Gir_Pro", ColumnDomain.Boolean)]
		public bool Gir_Pro
		{
			get {return _gir_pro;}
			set 
			{
				if (_gir_pro != value)
				{
					_gir_pro = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Gir_Pro"));
				}
			}
		}
		
		[DatabaseColumn("Chdev_Pro", ColumnDomain.Boolean)]
		public bool Chdev_Pro
		{
			get {return _chdev_pro;}
			set 
			{
				if (_chdev_pro != value)
				{
					_chdev_pro = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Chdev_Pro"));
				}
			}
		}
		
		[DatabaseColumn("Ventas", ColumnDomain.Boolean)]
		public bool Ventas
		{
			get {return _ventas;}
			set 
			{
				if (_ventas != value)
				{
					_ventas = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Ventas"));
				}
			}
		}
		
		[DatabaseColumn("Cobros", ColumnDomain.Boolean)]
		public bool Cobros
		{
			get {return _cobros;}
			set 
			{
				if (_cobros != value)
				{
					_cobros = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Cobros"));
				}
			}
		}
		
		[DatabaseColumn("Dev_Cli", ColumnDomain.Boolean)]
		public bool Dev_Cli
		{
			get {return _dev_cli;}
			set 
			{
				if (_dev_cli != value)
				{
					_dev_cli = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Dev_Cli"));
				}
			}
		}
		
		[DatabaseColumn("Ncr_Cli", ColumnDomain.Boolean)]
		public bool Ncr_Cli
		{
			get {return _ncr_cli;}
			set 
			{
				if (_ncr_cli != value)
				{
					_ncr_cli = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Ncr_Cli"));
				}
			}
		}
		
		[DatabaseColumn("Ndb_Cli", ColumnDomain.Boolean)]
		public bool Ndb_Cli
		{
			get {return _ndb_cli;}
			set 
			{
				if (_ndb_cli != value)
				{
					_ndb_cli = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Ndb_Cli"));
				}
			}
		}
		
		[DatabaseColumn("Gir_Cli", ColumnDomain.Boolean)]
		public bool Gir_Cli
		{
			get {return _gir_cli;}
			set 
			{
				if (_gir_cli != value)
				{
					_gir_cli = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Gir_Cli"));
				}
			}
		}
		
		[DatabaseColumn("Chdev_Cli", ColumnDomain.Boolean)]
		public bool Chdev_Cli
		{
			get {return _chdev_cli;}
			set 
			{
				if (_chdev_cli != value)
				{
					_chdev_cli = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Chdev_Cli"));
				}
			}
		}
		
		[DatabaseColumn("Ord_Pago", ColumnDomain.Boolean)]
		public bool Ord_Pago
		{
			get {return _ord_pago;}
			set 
			{
				if (_ord_pago != value)
				{
					_ord_pago = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Ord_Pago"));
				}
			}
		}
		
		[DatabaseColumn("Mov_Caja", ColumnDomain.Boolean)]
		public bool Mov_Caja
		{
			get {return _mov_caja;}
			set 
			{
				if (_mov_caja != value)
				{
					_mov_caja = value;
				    ModificarOpcionesMarcadas(value);					                                  
					OnPropertyChanged(new PropertyChangedEventArgs("Mov_Caja"));
				}
			}
		}
		
		[DatabaseColumn("Mov_Banco", ColumnDomain.Boolean)]
		public bool Mov_Banco
		{
			get {return _mov_banco;}
			set 
			{
				if (_mov_banco != value)
				{
					_mov_banco = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Mov_Banco"));
				}
			}
		}
		
		[DatabaseColumn("Ajustes", ColumnDomain.Boolean)]
		public bool Ajustes
		{
			get {return _ajustes;}
			set 
			{
				if (_ajustes != value)
				{
					_ajustes = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Ajustes"));
				}
			}
		}
		
		[DatabaseColumn("Not_Ent", ColumnDomain.Boolean)]
		public bool Not_Ent
		{
			get {return _not_ent;}
			set 
			{
				if (_not_ent != value)
				{
					_not_ent = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Not_Ent"));
				}
			}
		}
		
		[DatabaseColumn("Com_Gen", ColumnDomain.Boolean)]
		public bool Com_Gen
		{
			get {return _com_gen;}
			set 
			{
				if (_com_gen != value)
				{
					_com_gen = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Com_Gen"));
				}
			}
		}
		
		/// <summary>
		/// Counted like the other family flags, but ObtenerTiposDocumentosSeleccionados adds no
		/// codes for it.
		/// </summary>
		[DatabaseColumn("Nomina", ColumnDomain.Boolean)]
		public bool Nomina
		{
			get {return _nomina;}
			set 
			{
				if (_nomina != value)
				{
					_nomina = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Nomina"));
				}
			}
		}
		
		[DatabaseColumn("Not_Rec", ColumnDomain.Boolean)]
		public bool Not_Rec
		{
			get {return _not_rec;}
			set 
			{
				if (_not_rec != value)
				{
					_not_rec = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Not_Rec"));
				}
			}
		}
		
		/// <summary>
		/// Neither this flag nor Act_Ultf steps the option counter, and this setter changes no
		/// other flag.
		/// </summary>
		[DatabaseColumn("Todos", ColumnDomain.Boolean)]
		public bool Todos
		{
			get {return _todos;}
			set 
			{
				if (_todos != value)
				{
					_todos = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Todos"));
				}
			}
		}
		
		[DatabaseColumn("Act_Ultf", ColumnDomain.Boolean)]
		public bool Act_Ultf
		{
			get {return _act_ultf;}
			set 
			{
				if (_act_ultf != value)
				{
					_act_ultf = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Act_Ultf"));
				}
			}
		}
		
		[DatabaseColumn("Placom", ColumnDomain.Boolean)]
		public bool Placom
		{
			get {return _placom;}
			set 
			{
				if (_placom != value)
				{
					_placom = value;
				    ModificarOpcionesMarcadas(value);
					OnPropertyChanged(new PropertyChangedEventArgs("Placom"));
				}
			}
		}
		
		[DatabaseColumn("Plavent", ColumnDomain.Boolean)]
		public bool Plavent
		{
			get {return _plavent;}
			set 
			{
				if (_plavent != value)
				{
					_plavent = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Plavent"));
				}
			}
		}
		
		[DatabaseColumn("Ajupr", ColumnDomain.Boolean)]
		public bool Ajupr
		{
			get {return _ajupr;}
			set 
			{
				if (_ajupr != value)
				{
					_ajupr = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Ajupr"));
				}
			}
		}
		
		[DatabaseColumn("Ajucl", ColumnDomain.Boolean)]
		public bool Ajucl
		{
			get {return _ajucl;}
			set 
			{
				if (_ajucl != value)
				{
					_ajucl = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Ajucl"));
				}
			}
		}
		
		[DatabaseColumn("Tras_Alm", ColumnDomain.Boolean)]
		public bool Tras_Alm
		{
			get {return _tras_alm;}
			set 
			{
				if (_tras_alm != value)
				{
					_tras_alm = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Tras_Alm"));
				}
			}
		}
		
		[DatabaseColumn("Pedidos", ColumnDomain.Boolean)]
		public bool Pedidos
		{
			get {return _pedidos;}
			set 
			{
				if (_pedidos != value)
				{
					_pedidos = value;
				    ModificarOpcionesMarcadas(value);
				    OnPropertyChanged(new PropertyChangedEventArgs("Pedidos"));
				}
			}
		}
		
		[DatabaseColumn("Ordenes", ColumnDomain.Boolean)]
		public bool Ordenes
		{
			get {return _ordenes;}
			set 
			{
				if (_ordenes != value)
				{
					_ordenes = value;
				    ModificarOpcionesMarcadas(value);				    
				    OnPropertyChanged(new PropertyChangedEventArgs("Ordenes"));
				}
			}
		}
		
		[DatabaseColumn("Co_Sucu_Desde", ColumnDomain.Char, Size = 6)]
		public string Co_Sucu_Desde
		{
			get {return _co_sucu_desde;}
			set 
			{
				if (_co_sucu_desde != value)
				{
					_co_sucu_desde = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucu_Desde"));
				}
			}
		}
		
		[DatabaseColumn("Co_Sucu_Hasta", ColumnDomain.Char, Size = 6)]
		public string Co_Sucu_Hasta
		{
			get {return _co_sucu_hasta;}
			set 
			{
				if (_co_sucu_hasta != value)
				{
					_co_sucu_hasta = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucu_Hasta"));
				}
			}
		}
		
		[DatabaseColumn("Co_Cont_Desde", ColumnDomain.Char, Size = 12)]
		public string Co_Cont_Desde
		{
			get {return _co_cont_desde;}
			set 
			{
				if (_co_cont_desde != value)
				{
					_co_cont_desde = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont_Desde"));
				}
			}
		}
		
		[DatabaseColumn("Co_Cont_Hasta", ColumnDomain.Char, Size = 12)]
		public string Co_Cont_Hasta
		{
			get {return _co_cont_hasta;}
			set 
			{
				if (_co_cont_hasta != value)
				{
					_co_cont_hasta = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont_Hasta"));
				}
			}
		}
		
		[DatabaseColumn("Ajustexdif", ColumnDomain.Boolean)]
		public bool Ajustexdif
		{
			get {return _ajustexdif;}
			set 
			{
				if (_ajustexdif != value)
				{
					_ajustexdif = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Ajustexdif"));
				}
			}
		}
		
		[DatabaseColumn("Orden", ColumnDomain.Integer)]
		public int Orden
		{
			get {return _orden;}
			set 
			{
				if (_orden != value)
				{
					_orden = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Orden"));
				}
			}
		}
		
		[DatabaseColumn("Auxiliar_Nom", ColumnDomain.Boolean)]
		public bool Auxiliar_Nom
		{
			get {return _auxiliar_nom;}
			set 
			{
				if (_auxiliar_nom != value)
				{
					_auxiliar_nom = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Auxiliar_Nom"));
				}
			}
		}

        /// <summary>
        /// Returns the shared code table, filling it on the first read while it is empty. Each
        /// entry's Renglones names its child codes, so entries form trees such as AJUE over AJUR
        /// over COAR and COER, or CGEE over CGER and COEG with COGR under CGER; codes such as VCHE
        /// have no children and no parent and stand alone. Every lookup method below reads the
        /// table through this getter, so the fill always happens before a lookup.
        /// </summary>
        public static Dictionary<string, TipoDocumentoStruct> TiposDocumentos
	    {
	        get
	        {
	           // Dictionary.Add throws ArgumentException on a repeated key, so each code added
	           // below has to be unique.
	           if(LisTipoDoc.Count ==0)
	           {
                   LisTipoDoc.Add("AJUE",new TipoDocumentoStruct{Tipo = "AJUE",Nombre ="Ajuste de Entrada y Salida",TipoContabilidad = "AJUE",Inactivo = false, Renglones = new List<string>{"AJUR"}});
                   LisTipoDoc.Add("AJUR",new TipoDocumentoStruct { Tipo = "AJUR", Nombre = "Ajuste de Entrada y Salida Renglones", TipoContabilidad = "AJUE", Inactivo = false, Renglones = new List<string> { "COAR", "COER" } });
                   LisTipoDoc.Add("COAR",new TipoDocumentoStruct { Tipo = "COAR", Nombre = "Ajuste de Entrada y Salida Renglones Salida (Costos)", TipoContabilidad = "AJUE", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("COER",new TipoDocumentoStruct { Tipo = "COER", Nombre = "Ajuste de Entrada y Salida Renglones Entrada (Costos)", TipoContabilidad = "AJUE", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("VANE",new TipoDocumentoStruct { Tipo = "VANE", Nombre = "Ajustes Negativos Clientes ", TipoContabilidad = "AJUC", Inactivo = false, Renglones = new List<string>{"VANR"} });
                   LisTipoDoc.Add("VAPE",new TipoDocumentoStruct { Tipo = "VAPE", Nombre = "Ajustes Positivos Clientes ", TipoContabilidad = "AJUC", Inactivo = false, Renglones = new List<string>{"VAPR"} });
                   LisTipoDoc.Add("VANR",new TipoDocumentoStruct { Tipo = "VANR", Nombre = "Ajustes Negativos Clientes Renglones", TipoContabilidad = "AJUC", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("VAPR",new TipoDocumentoStruct { Tipo = "VAPR", Nombre = "Ajustes Positivos Clientes Renglones", TipoContabilidad = "AJUC", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("CANE",new TipoDocumentoStruct { Tipo = "CANE", Nombre = "Ajustes Negativos Proveedores ", TipoContabilidad = "AJUP", Inactivo = false, Renglones = new List<string>{"CANR"} });
                   LisTipoDoc.Add("CAPE",new TipoDocumentoStruct { Tipo = "CAPE", Nombre = "Ajustes Positivos Proveedores ", TipoContabilidad = "AJUP", Inactivo = false, Renglones = new List<string>{"CAPR"} });
                   LisTipoDoc.Add("CANR",new TipoDocumentoStruct { Tipo = "CANR", Nombre = "Ajustes Negativos Proveedores  Renglones", TipoContabilidad = "AJUP", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("CAPR",new TipoDocumentoStruct { Tipo = "CAPR", Nombre = "Ajustes Positivos Proveedores  Renglones", TipoContabilidad = "AJUP", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("VCHE",new TipoDocumentoStruct { Tipo = "VCHE", Nombre = "Cheq. Dev. Clientes", TipoContabilidad = "CHEQ", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("CCHE",new TipoDocumentoStruct { Tipo = "CCHE", Nombre = "Cheq. Dev. Proveedores", TipoContabilidad = "CHEQ", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("VCOE",new TipoDocumentoStruct { Tipo = "VCOE", Nombre = "Cobros", TipoContabilidad = "COBR", Inactivo = false, Renglones = new List<string> { "VCOR", "VCOC" } });
                   LisTipoDoc.Add("VCOR",new TipoDocumentoStruct { Tipo = "VCOR", Nombre = "Cobros Reng. (Documentos)", TipoContabilidad = "COBR", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("VCOC",new TipoDocumentoStruct { Tipo = "VCOC", Nombre = "Cobros Reng. (Formas de Pago)", TipoContabilidad = "COBR", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("CCOE",new TipoDocumentoStruct { Tipo = "CCOE", Nombre = "Compras", TipoContabilidad = "FACT", Inactivo = false, Renglones = new List<string>{"CCOR"} });
                   LisTipoDoc.Add("CCON",new TipoDocumentoStruct { Tipo = "CCON", Nombre = "Compras no Automáticas", TipoContabilidad = "FACT", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("CCOR",new TipoDocumentoStruct { Tipo = "CCOR", Nombre = "Compras Renglones", TipoContabilidad = "FACT", Inactivo = false, Renglones = new List<string> { "COFC" } });
                   LisTipoDoc.Add("COFC",new TipoDocumentoStruct { Tipo = "COFC", Nombre = "Compras Renglones Entrada(Costos)", TipoContabilidad = "FACT", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("CGEE",new TipoDocumentoStruct { Tipo = "CGEE", Nombre = "Compuesto Generado", TipoContabilidad = "CGEN", Inactivo = false, Renglones = new List<string>{ "CGER", "COEG" }});
                   LisTipoDoc.Add("CGER",new TipoDocumentoStruct { Tipo = "CGER", Nombre = "Compuesto Generado Renglones", TipoContabilidad = "CGEN", Inactivo = false, Renglones = new List<string> { "COGR" }});
                   LisTipoDoc.Add("COGR",new TipoDocumentoStruct { Tipo = "COGR", Nombre = "Compuesto Generado Renglones (Costos)", TipoContabilidad = "CGEN", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("COEG",new TipoDocumentoStruct { Tipo = "COEG", Nombre = "Compuesto Generado Renglones Entrada(Costos)", TipoContabilidad = "CGEN", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("VDCE",new TipoDocumentoStruct { Tipo = "VDCE", Nombre = "Dev. Clientes", TipoContabilidad = "DEVC", Inactivo = false, Renglones = new List<string>{"VDCR"} });
                   LisTipoDoc.Add("VDCR",new TipoDocumentoStruct { Tipo = "VDCR", Nombre = "Dev. Clientes Renglones", TipoContabilidad = "DEVC", Inactivo = false, Renglones = new List<string>{"CODC"}});
                   LisTipoDoc.Add("CODC",new TipoDocumentoStruct { Tipo = "CODC", Nombre = "Dev. Clientes Renglones Entrada  (Costos)", TipoContabilidad = "DEVC", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("CDPE",new TipoDocumentoStruct { Tipo = "CDPE", Nombre = "Dev. Proveedores", TipoContabilidad = "DEVP", Inactivo = false, Renglones = new List<string>{"CDPR"} });
                   LisTipoDoc.Add("CDPR",new TipoDocumentoStruct { Tipo = "CDPR", Nombre = "Dev. Proveedores Renglones", TipoContabilidad = "DEVP", Inactivo = false, Renglones = new List<string> { "CODR" }});
                   LisTipoDoc.Add("CODR", new TipoDocumentoStruct { Tipo = "CODR", Nombre = "Dev. Proveedores Renglones (Costos)", TipoContabilidad = "DEVP", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("VGIR", new TipoDocumentoStruct { Tipo = "VGIR", Nombre = "Giros Clientes", TipoContabilidad = "GIRO", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("CGIR", new TipoDocumentoStruct { Tipo = "CGIR", Nombre = "Giros Proveedores", TipoContabilidad = "GIRO", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("MBAN", new TipoDocumentoStruct { Tipo = "MBAN", Nombre = "Mov. de Banco", TipoContabilidad = "MOVB", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("MCAJ", new TipoDocumentoStruct { Tipo = "MCAJ", Nombre = "Mov. de Caja", TipoContabilidad = "MCAJ", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("MCAD", new TipoDocumentoStruct { Tipo = "MCAD", Nombre = "Mov. de Caja (Depósitos)", TipoContabilidad = "MCAJ", Inactivo = false, Renglones = new List<string> { "MCAR" }});
                   LisTipoDoc.Add("MCAR", new TipoDocumentoStruct { Tipo = "MCAR", Nombre = "Mov. de Caja (Reng. Dep.)", TipoContabilidad = "MCAJ", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("VNCR", new TipoDocumentoStruct { Tipo = "VNCR", Nombre = "N/Cr. Clientes", TipoContabilidad = "N-CR", Inactivo = false, Renglones = new List<string>{"VRNC"} });
                   LisTipoDoc.Add("VRNC", new TipoDocumentoStruct { Tipo = "VRNC", Nombre = "N/Cr. Clientes Renglones", TipoContabilidad = "N-CR", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("CNCR", new TipoDocumentoStruct { Tipo = "CNCR", Nombre = "N/Cr. Proveedores", TipoContabilidad = "N-CR", Inactivo = false, Renglones = new List<string>{"CRNC"}});
                   LisTipoDoc.Add("CRNC", new TipoDocumentoStruct { Tipo = "CRNC", Nombre = "N/Cr. Proveedores Renglones", TipoContabilidad = "N-CR", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("VNDB", new TipoDocumentoStruct { Tipo = "VNDB", Nombre = "N/Db. Clientes", TipoContabilidad = "N-DB", Inactivo = false, Renglones = new List<string>{"VRND"} });
                   LisTipoDoc.Add("VRND", new TipoDocumentoStruct { Tipo = "VRND", Nombre = "N/Db. Clientes Renglones", TipoContabilidad = "N-DB", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("CNDB", new TipoDocumentoStruct { Tipo = "CNDB", Nombre = "N/Db. Proveedores", TipoContabilidad = "N-DB", Inactivo = false, Renglones = new List<string>{"CRND"}});
                   LisTipoDoc.Add("CRND", new TipoDocumentoStruct { Tipo = "CRND", Nombre = "N/Db. Proveedores Renglones", TipoContabilidad = "N-DB", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("NDEE", new TipoDocumentoStruct { Tipo = "NDEE", Nombre = "Nota de Entrega", TipoContabilidad = "N-DE", Inactivo = false, Renglones = new List<string> { "NDER" }});
                   LisTipoDoc.Add("NDER", new TipoDocumentoStruct { Tipo = "NDER", Nombre = "Nota de Entrega Renglones", TipoContabilidad = "N-DE", Inactivo = false, Renglones = new List<string>{"CONR"}});
                   LisTipoDoc.Add("CONR", new TipoDocumentoStruct { Tipo = "CONR", Nombre = "Nota de Entrega Renglones (Costos)", TipoContabilidad = "N-DE", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("NDRE", new TipoDocumentoStruct { Tipo = "NDRE", Nombre = "Nota de Recepción", TipoContabilidad = "N-DR", Inactivo = false, Renglones = new List<string> { "NDRR" }});
                   LisTipoDoc.Add("NDRR", new TipoDocumentoStruct { Tipo = "NDRR", Nombre = "Nota de Recepción Renglones", TipoContabilidad = "N-DR", Inactivo = false, Renglones = new List<string> { "CONE" }});
                   LisTipoDoc.Add("CONE", new TipoDocumentoStruct { Tipo = "CONE", Nombre = "Nota de Recepción Renglones Entrada  (Costos)", TipoContabilidad = "N-DR", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("COCE", new TipoDocumentoStruct { Tipo = "COCE", Nombre = "Órdenes de Compra", TipoContabilidad = "ORDC", Inactivo = false, Renglones = new List<string> { "COCR" }});
                   LisTipoDoc.Add("COCR", new TipoDocumentoStruct { Tipo = "COCR", Nombre = "Órdenes de Compra Renglones", TipoContabilidad = "ORDC", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("ORDE", new TipoDocumentoStruct { Tipo = "ORDE", Nombre = "Órdenes de Pago", TipoContabilidad = "ORDP", Inactivo = false, Renglones = new List<string> { "ORDR" }});
                   LisTipoDoc.Add("ORDR", new TipoDocumentoStruct { Tipo = "ORDR", Nombre = "Órdenes de Pago Renglones", TipoContabilidad = "ORDP", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("CPAE", new TipoDocumentoStruct { Tipo = "CPAE", Nombre = "Pagos", TipoContabilidad = "PAGO", Inactivo = false, Renglones = new List<string> { "CPAR", "CPAC" }});
                   LisTipoDoc.Add("CPAR", new TipoDocumentoStruct { Tipo = "CPAR", Nombre = "Pagos Reng. (Documentos)", TipoContabilidad = "PAGO", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("CPAC", new TipoDocumentoStruct { Tipo = "CPAC", Nombre = "Pagos Reng. (Formas de Pago)", TipoContabilidad = "PAGO", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("VPEE", new TipoDocumentoStruct { Tipo = "VPEE", Nombre = "Pedidos", TipoContabilidad = "PEDI", Inactivo = false, Renglones = new List<string>{"VPER"}});
                   LisTipoDoc.Add("VPER", new TipoDocumentoStruct { Tipo = "VPER", Nombre = "Pedidos Renglones", TipoContabilidad = "PEDI", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("CPLE", new TipoDocumentoStruct { Tipo = "CPLE", Nombre = "Plantilla Compras", TipoContabilidad = "PCOM", Inactivo = false, Renglones = new List<string>{"CPLR"} });
                   LisTipoDoc.Add("CPLR", new TipoDocumentoStruct { Tipo = "CPLR", Nombre = "Plantilla Compras Renglones", TipoContabilidad = "PCOM", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("VPLE", new TipoDocumentoStruct { Tipo = "VPLE", Nombre = "Plantilla Ventas", TipoContabilidad = "PVTA", Inactivo = false, Renglones = new List<string>{"VPLR"} });
                   LisTipoDoc.Add("VPLR", new TipoDocumentoStruct { Tipo = "VPLR", Nombre = "Plantilla Ventas Renglones", TipoContabilidad = "PVTA", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("TRAE", new TipoDocumentoStruct { Tipo = "TRAE", Nombre = "Traslado entre Almacenes", TipoContabilidad = "TRAS", Inactivo = false, Renglones = new List<string> { "TRAR" }});
                   LisTipoDoc.Add("TRAR", new TipoDocumentoStruct { Tipo = "TRAR", Nombre = "Traslado entre Almacenes Renglones", TipoContabilidad = "TRAS", Inactivo = false, Renglones = new List<string> { "COTR", "COTE"}});
                   LisTipoDoc.Add("COTR", new TipoDocumentoStruct { Tipo = "COTR", Nombre = "Traslado entre Almacenes Renglones (Costos)", TipoContabilidad = "TRAS", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("COTE", new TipoDocumentoStruct { Tipo = "COTE", Nombre = "Traslado entre Almacenes Renglones Entrada (Costos)", TipoContabilidad = "TRAS", Inactivo = false, Renglones = new List<string>() });
                   LisTipoDoc.Add("VFAE", new TipoDocumentoStruct { Tipo = "VFAE", Nombre = "Facturas de Ventas", TipoContabilidad = "FACT", Inactivo = false, Renglones = new List<string> { "VFAR" }});
                   LisTipoDoc.Add("VFAN", new TipoDocumentoStruct { Tipo = "VFAN", Nombre = "Documento de Ventas Manuales", TipoContabilidad = "FACT", Inactivo = false, Renglones = new List<string>()});
                   LisTipoDoc.Add("VFAR", new TipoDocumentoStruct { Tipo = "VFAR", Nombre = "Ventas Renglones", TipoContabilidad = "FACT", Inactivo = false, Renglones = new List<string>{ "COVR" }});
                   LisTipoDoc.Add("COVR", new TipoDocumentoStruct { Tipo = "COVR", Nombre = "Ventas Renglones (Costos)", TipoContabilidad = "FACT", Inactivo = false, Renglones = new List<string>() });
	           }
                       
                return LisTipoDoc;
	        }
			
	    }
		/// <summary>
		/// Static, so one table is shared by every instance of the class; readonly fixes only the
		/// reference, and the entries and their Renglones lists remain changeable.
		/// </summary>
		private static readonly Dictionary<string,TipoDocumentoStruct> LisTipoDoc= new Dictionary<string, TipoDocumentoStruct>();

		private bool mostrarError = false;
		/// <summary>
		/// Not mapped to a column and raising no notification; it still takes part in serialization
		/// because it is a public property.
		/// </summary>
		public bool MostrarError
		{
			get
			{
			    return mostrarError;
			}
		    set 
		    {
		        if (mostrarError == value) return;
		        mostrarError = value;
		    }
		}
		#endregion //Propiedades
        
        #region Miembros de IContabilizacionBO
        /// <summary>
        /// Keeps Nro_Opciones_Marcadas in step with the flag setters: a flag turning on adds one,
        /// and turning off subtracts one but never goes below zero. Setters call this only when the
        /// value actually changed, so repeating a value never double counts. Setting Compras and
        /// Pagos to true gives 2, and clearing Compras afterwards gives 1.
        /// </summary>
        private void ModificarOpcionesMarcadas(bool value)
        {
            if (value)
                Nro_Opciones_Marcadas += 1;
            else if (Nro_Opciones_Marcadas > 0)
                Nro_Opciones_Marcadas -= 1;
        }

	    public string ObtenerTiposDocumentosSeleccionados()
        {
            string temp = string.Empty;
		    if(Ajucl)
			    temp = "'VANE','VAPE','VANR','VAPR'";
		    // The empty-string test puts a comma only between groups, so the list never starts
		    // with a comma whichever flag happens to be the first one set.
		    if(Ajupr)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CANE','CAPE','CANR','CAPR'";
		    if(Ajustes)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'AJUE','AJUR','COAR','COER'";
		    if(Chdev_Cli)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VCHE'";
		    if(Chdev_Pro)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CCHE'";
		    if(Cobros)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VCOE','VCOR','VCOC'";
		    if(Com_Gen)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CGEE','CGER','COGR','COEG'";
		    if(Compras) 
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CCOE','CCOR','CCON'";		 
		    if(Dev_Cli)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VDCE','VDCR','CODC','COFC'";
		    if(Dev_Pro)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CDPE','CDPR','CODR'";
		    if(Gir_Cli)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VGIR'";
		    if(Gir_Pro)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CGIR'";
		    if(Mov_Banco)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'MBAN'";
		    if(Mov_Caja)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'MCAJ','MCAD','MCAR'";
		    if(Ncr_Cli)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VNCR','VRNC'";
		    if(Ncr_Pro)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CNCR','CRNC'";
		    if(Ndb_Cli)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VNDB','VRND'";
		    if(Ndb_Pro)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CNDB','CRND'";
		    if(Not_Ent)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'NDEE','NDER','CONR'";
		    if(Not_Rec)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'NDRE','NDRR','CONE'";
		    if(Ord_Pago)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'ORDE','ORDR'";
		    if(Ordenes)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'COCE','COCR'";
		    if(Pagos)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CPAE','CPAR','CPAC'";
		    if(Pedidos)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VPEE','VPER'";		 
		    if(Placom)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'CPLE','CPLR'";
		    if(Plavent)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VPLE','VPLR'";
		    if(Tras_Alm)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'TRAE','TRAR','COTR','COTE'";
		    if(Ventas)
			    temp+=(temp.Equals(string.Empty)?string.Empty:",")+"'VFAE','VFAR','VFAN','COVR'";
          
            return temp;
        }


        /// <summary>
        /// Expands the flags selected on this object into chains of related codes, one string array
        /// per chain. Quotes are stripped from ObtenerTiposDocumentosSeleccionados and each code is
        /// resolved in turn: a code with children yields itself followed by its descendants, and a
        /// code without children yields its ancestors followed by itself. With no flag set, the
        /// split gives one empty string, which the filter drops because every string contains the
        /// empty string, so the result is an empty list.
        /// </summary>
        public List<string[]> ObtenerTiposDocumentosSeleccionadosDependencias()
        {
            string temp = String.Empty;
            string[] tiposdocumentos = ObtenerTiposDocumentosSeleccionados().Replace("'",String.Empty).Split(',');

            // The Where lambda captures temp and runs lazily, so each code is tested against the
            // chains already built; a code that appears anywhere in an earlier chain is skipped.
            // With Ajustes set, AJUE produces AJUE,AJUR,COAR,COER and the following AJUR, COAR and
            // COER are skipped.
            foreach (var tipoDocumento in tiposdocumentos.Where( s=> !temp.Contains(s)))
            {
                // A split length of 1 means ObtenerTipoDocumentoHijo found no children, so the
                // ancestor chain is used instead: VCHE has no parent and stays VCHE alone, while
                // COAR reached first would give AJUE,AJUR,COAR. ObtenerTipoDocumentoHijo throws
                // KeyNotFoundException for a code missing from TiposDocumentos. Each chain ends
                // with a pipe that separates it from the next.
                temp += ((ObtenerTipoDocumentoHijo(tipoDocumento).Split(',').Length == 1)? ObtenerTipoDocumentoPadre(tipoDocumento) : ObtenerTipoDocumentoHijo(tipoDocumento)) + "|";
            }
            // Splitting on the pipe leaves an empty trailing piece, which is dropped; each
            // remaining chain is split on commas into its codes, highest ancestor first.
            List<string[]> lista=temp.Split('|').Where(list => !list.Equals(String.Empty)).Select(list => list.Split(',')).ToList();
           
            return lista;
        }

        /// <summary>
        /// Same expansion for a caller-supplied list, which must be bare codes separated by commas
        /// with no quotes or spaces, since each piece is used as a dictionary key. An empty string
        /// gives an empty list. AJUR alone gives AJUR,COAR,COER without its parent AJUE, because
        /// AJUR has children and so the descendant branch is taken.
        /// </summary>
        public List<string[]> ObtenerTiposDocumentosSeleccionadosDependencias(string tiposDocumentos)
        {
            string temp = String.Empty;
            string[] tiposdocumentos = tiposDocumentos.Split(',');

            foreach (var tipoDocumento in tiposdocumentos.Where(s => !temp.Contains(s)))
            {
                temp += ((ObtenerTipoDocumentoHijo(tipoDocumento).Split(',').Length == 1) ? ObtenerTipoDocumentoPadre(tipoDocumento) : ObtenerTipoDocumentoHijo(tipoDocumento)) + "|";
            }
            List<string[]> lista = temp.Split('|').Where(list => !list.Equals(String.Empty)).Select(list => list.Split(',')).ToList();

            return lista;
        }

	    /// <summary>
	    /// Returns the direct children of a code as an array, or null rather than an empty array
	    /// when the code is unknown or has no children. AJUR returns COAR and COER; COAR returns
	    /// null.
	    /// </summary>
	    public string[] ObtenerRenglonesTipoDocumento(string tipoDocumento)
	    {
	        var temp = string.Empty;
            if (TiposDocumentos.ContainsKey(tipoDocumento))
                temp = TiposDocumentos[tipoDocumento].Renglones.Aggregate(temp, (current, s) => current + ((String.IsNullOrEmpty(current) ? String.Empty : ",") +s));
            return String.IsNullOrEmpty(temp) ? null : temp.Split(',');
	    }
        /// <summary>
        /// An unknown code gives an empty string instead of throwing; Trim removes padding such as
        /// the trailing space stored in the VANE name.
        /// </summary>
        public string ObtenerDocumentoNombre(string tipoDocumento)
        {
            string temp = string.Empty;
            if (TiposDocumentos.ContainsKey(tipoDocumento))
                temp = TiposDocumentos[tipoDocumento].Nombre;
			return temp.Trim();
        }

        /// <summary>
        /// Recursively lists a code followed by all of its descendants, depth first, separated by
        /// commas. CGEE gives CGEE,CGER,COGR,COEG: CGER's own child COGR is inserted before the
        /// next sibling COEG. The direct indexer throws KeyNotFoundException for a code that is not
        /// a key of TiposDocumentos, including any child code reached during the recursion.
        /// </summary>
        public string ObtenerTipoDocumentoHijo(string tipoDocumento)
        {
            if (TiposDocumentos[tipoDocumento].Renglones.Count > 0)
            {
                // Empty child codes are skipped; each remaining child adds a comma plus its own
                // subtree, so the result begins with the code itself and never carries a leading
                // comma.
                var documento = TiposDocumentos[tipoDocumento].Renglones.Where(s => !s.Equals(String.Empty)).Aggregate(String.Empty, (current, s) => current + ("," + ObtenerTipoDocumentoHijo(s)));
                return tipoDocumento + documento;
            }
            return tipoDocumento;
        }
        /// <summary>
        /// Walks up the tree: it searches every entry's Renglones for the code and, for the first
        /// match met while enumerating the dictionary values, recurses on that entry's Tipo and
        /// then appends a comma and the code. COAR sits under AJUR, which sits under AJUE, so the
        /// result is AJUE,AJUR,COAR. A code that is no entry's child, whether known or not, comes
        /// back unchanged. The anonymous listaTemp is always empty and adds nothing to the text.
        /// </summary>
        public string ObtenerTipoDocumentoPadre(string tipoDocumento)
        {
            foreach (var renglon in TiposDocumentos.Values.Select(s => new { s, listaTemp = String.Empty }).SelectMany(a => a.s.Renglones, (a, documento) => new { a, documento }).Where(a => a.documento.Equals(tipoDocumento)).Select(a => a.a.listaTemp + ObtenerTipoDocumentoPadre(a.a.s.Tipo) + ","))
            {
                // Returning inside the loop stops at the first parent found; because the query is
                // lazy, entries after that match are never examined.
                return renglon + tipoDocumento;
            }
            return tipoDocumento;
        }

        /// <summary>
        /// Same upward walk, but only the joint between the parent chain and the code itself uses
        /// separador; the recursive call goes to the one-argument overload, so the higher levels
        /// stay joined by commas. With a slash as separador, COAR gives AJUE,AJUR/COAR.
        /// </summary>
        public string ObtenerTipoDocumentoPadre(string tipoDocumento, string separador)
        {
            foreach (var renglon in TiposDocumentos.Values.Select(s => new { s, listaTemp = String.Empty }).SelectMany(a => a.s.Renglones, (a, documento) => new { a, documento }).Where(a => a.documento.Equals(tipoDocumento)).Select(a => a.a.listaTemp + ObtenerTipoDocumentoPadre(a.a.s.Tipo) + separador))
            {
                return renglon + tipoDocumento;
            }
            return tipoDocumento;
        }
    
        #endregion

        #region Constructores
        /// <summary>
        /// Sets every field to a starting value, writing fields rather than properties so that
        /// construction steps no counter and raises no notifications except for Criterio and
        /// Agrupam.
        /// </summary>
        public ContabilizacionBO()
		{
			//inicializamos las varibles, sino quedan nulas
			_pk_inte_num=string.Empty;
			// Only the date part of the current moment is kept, so Fec_Emis starts at midnight of
			// the current day.
			_fec_emis=new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			// Desde, Hasta and FecCom all start at the same placeholder date; the Desde setter
			// treats FecCom still equal to it, together with NumCom of 0, as no voucher yet
			// assigned and then derives Hasta.
			_desde=new DateTime(1900,1,1);
			_hasta=new DateTime(1900,1,1);
			_feccom=new DateTime(1900,1,1);
			_numcom=0;
			_des_inte=string.Empty;
			_docnoint=true;
			_marcar=true;
			_val_cuad=false;
			_compxfec=false;
			_compxtip=false;
			
			
			// Criterio and Agrupam go through their setters, so each raises its notification if
			// the chosen value differs from the enum field's default.
			Criterio=CriterioCosteo.Costo_promedio_por_artículos;
			
			Agrupam=CriterioAgrupamiento.Consolidado;
			_compras=false;
			_pagos=false;
			_dev_pro=false;
			_ncr_pro=false;
			_ndb_pro=false;
			_gir_pro=false;
			_chdev_pro=false;
			_ventas=false;
			_cobros=false;
			_dev_cli=false;
			_ncr_cli=false;
			_ndb_cli=false;
			_gir_cli=false;
			_chdev_cli=false;
			_ord_pago=false;  
			_mov_caja=false;  
			_mov_banco=false;
			_ajustes=false;
			_not_ent=false;
			_com_gen=false;
			_nomina=false;
			_not_rec=false;
			_todos=false;
			// Act_Ultf, Docnoint and Marcar start true, but none of them is counted by
			// ModificarOpcionesMarcadas, so the count set to 0 at the end still matches.
			_act_ultf=true;
			_placom=false;
			_plavent=false;
			_ajupr=false;
			_ajucl=false;
			_tras_alm=false;
			_pedidos=false;
			_ordenes=false;
			_co_sucu_desde=string.Empty;
			_co_sucu_hasta=string.Empty;
			_co_cont_desde=string.Empty;
			_co_cont_hasta=string.Empty;
			_ajustexdif=false;
			_orden=1;
			_auxiliar_nom = false;
		    _codigoCuentaAjuste = string.Empty;
            // Zero matches all counted family flags being false above; it must be kept in step if
            // any of those flags is given a true default.
            _nro_opciones_marcadas = 0;
		}
        #endregion

        #region Constructores Especiales
		public ContabilizacionBO(PKContabilizacionBO objPk_Contabilizacion)
		{
		}		
        #endregion
        #region Constructo de Serialización

        /// <summary>
        /// Restores state by reflection: for each public property except TiposDocumentos, the value
        /// saved under the property's name is read as the property's type and passed to its setter.
        /// It does not chain to the parameterless constructor, so fields begin at their type
        /// defaults, and setter side effects such as notifications, counter steps and the Desde
        /// rule on Hasta run in the order GetProperties returns the properties. A property with no
        /// saved value makes GetValue throw.
        /// </summary>
        protected ContabilizacionBO(SerializationInfo info, StreamingContext context)
        {
            // TiposDocumentos is excluded because it is static and has no setter;
            // Type.GetProperties without binding flags returns public static properties as well as
            // instance ones, so it would otherwise be included.
            foreach (var property in GetType().GetProperties().Where(p => p.Name != "TiposDocumentos"))
                property.SetValue(this, info.GetValue(property.Name, property.PropertyType), null);
        }


        /// <summary>
        /// Writes each public property except TiposDocumentos under its own name, the same set the
        /// serialization constructor reads back; inherited public properties are included because
        /// GetType returns the runtime type.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var property in GetType().GetProperties().Where(p => p.Name != "TiposDocumentos"))
                info.AddValue(property.Name, property.GetValue(this, null));
        }
        #endregion
    }
}
