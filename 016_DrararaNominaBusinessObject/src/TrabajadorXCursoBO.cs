using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Nomina.BusinessObject.TrabajadorXCursoServices;
using Drarara.Exceptions.Business;

namespace Drarara.Nomina.BusinessObject
{

	/// <summary>
	/// BO correspondiente a la tabla SNEMPLE_CUR
	/// </summary>
	[SoapType(XmlNamespace = "http://ProfitPlus/")]
	[DatabaseTableAttribute("SNEMPLE_CUR")]
	[DatabaseColumnAttribute("Campo", ColumnDomain.Char, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "Co_PlanifCurso")]
	[Serializable]
	public class TrabajadorXCursoBO : TablaConRenglonesBO<PK_TrabajadorXCursoBO, TrabajadorXCursoBO, PK_TrabajadorXCursoRenglonBO, TrabajadorXCursoRenglonBO>, IPKTrabajadorXCursoBO
	{
		/// <summary>
		/// Instanciación de los servicios
		/// </summary>
		[NonSerialized]
		private TrabajadorXCurso objServiciosTrabajadorXCurso;

		/// <summary>
		/// Constructor sin parámetros
		/// </summary>
		public TrabajadorXCursoBO()
			: base()
		{ }

		/// <summary>
		/// Constructor con parámetro
		/// </summary>
		/// <param name="objPk_TrabajadorXCursoBO">Clave primaria del objeto TrabajadorXCursoBO</param>
		public TrabajadorXCursoBO(PK_TrabajadorXCursoBO objPk_TrabajadorXCursoBO)
			: base(objPk_TrabajadorXCursoBO)
		{ }

		#region Propiedades
		/// <summary>
		/// The key maps twice. Co_PlanifCursoOri takes the old value (GetObjectOld) for UPDATE.
		/// Co_PlanifCurso is also sent with the row requests (RENGLONES).
		/// </summary>
		private string pk_Co_PlanifCurso;
		[DatabaseColumnAttribute("Co_PlanifCursoOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
		[DatabaseColumnAttribute("Co_PlanifCurso", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Update) | DatabaseTableATR.BuscarRenglones)]
		public string Pk_Co_PlanifCurso
		{
			set
			{
				if (this.pk_Co_PlanifCurso != value)
				{
					this.pk_Co_PlanifCurso = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_PlanifCurso"));
				}
			}
			get { return this.pk_Co_PlanifCurso; }
		}

		/// <summary>
		/// Co_Curso, Co_TipoCurso, FechaInicio and FechaFin carry no DatabaseColumnAttribute. Their
		/// setters still raise PropertyChanged on change.
		/// </summary>
		private string co_Curso;
		public string Co_Curso
		{
			set
			{
				if (this.co_Curso != value)
				{
					this.co_Curso = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_Curso"));
				}
			}
			get { return this.co_Curso; }
		}

		private string co_TipoCurso;
		public string Co_TipoCurso
		{
			set
			{
				if (this.co_TipoCurso != value)
				{
					this.co_TipoCurso = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Co_TipoCurso"));
				}
			}
			get { return this.co_TipoCurso; }
		}

		private DateTime fechaInicio;
		public DateTime FechaInicio
		{
			set
			{
				if (this.fechaInicio != value)
				{
					this.fechaInicio = value;
					OnPropertyChanged(new PropertyChangedEventArgs("FechaInicio"));
				}
			}
			get { return this.fechaInicio; }
		}

		private DateTime fechaFin;
		public DateTime FechaFin
		{
			set
			{
				if (this.fechaFin != value)
				{
					this.fechaFin = value;
					OnPropertyChanged(new PropertyChangedEventArgs("FechaFin"));
				}
			}
			get { return this.fechaFin; }
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Valores por Default de las propiedades
		/// </summary>
		public override void ValoresPorDefecto()
		{
			base.ValoresPorDefecto();
			// TipoObjeto is set after the base defaults, so Viejo is the state that remains even
			// if the base assigns another value.
			this.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
		}

		/// <summary>
		/// Obtiene una clave primaria con los datos contenidos en el objeto
		/// </summary>
		/// <returns>Clave primaria con los datos</returns>
		public override PK_TrabajadorXCursoBO ObtenerPk()
		{
			// The key is built from this instance's current values, not from Original.
			return new PK_TrabajadorXCursoBO(this);
		}

		/// <summary>
		/// Invocacion a los servicios a usar
		/// </summary>
		protected override void IniServicios()
		{
			base.IniServicios();
			this.objServiciosTrabajadorXCurso = new TrabajadorXCurso();
			this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
			this.objServiciosTrabajadorXCurso.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
			this.objServiciosTrabajadorXCurso.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
		}


		#endregion Métodos

		#region Métodos para interfaz con Datos

		/// <summary>
		/// Obtiene un objeto TrabajadorXCursoBO desde los datos persistentes de la base de datos.
		/// </summary>
		/// <param name="objPk_TrabajadorXCursoBO">BO que contiene los datos de la clave primaria de nuevo objeto a cargar</param>
		/// <remarks>
		/// El BO una vez cargado queda accesible por medio de una referencia pública del BO "ObjetoBO"
		/// </remarks>
		/// <returns>El BO correspondiente con los datos completos de la base de datos.</returns>
		[DatabaseMethodAttribute("pSeleccionarTrabajadorXCurso", TipoOperacion = BuscarRenglones)]
		protected override TrabajadorXCursoBO ArmarObtenerObjeto(PK_TrabajadorXCursoBO objPk_TrabajadorXCursoBO)
		{
			// The service field is NonSerialized, so it is recreated before the call.
			IniServicios();
			var objDatosTrabajadorXCurso = this.objGeneralBOMetodos.Deserializar<TrabajadorXCursoBO>(this.objServiciosTrabajadorXCurso.ObtenerObjeto(objPk_TrabajadorXCursoBO.ConvertirAXml()));
			// Both resets run on the loaded object, not on this one, so its header and its rows
			// take the loaded values as their baseline.
			objDatosTrabajadorXCurso.ReiniciarObjetoViejo();
			objDatosTrabajadorXCurso.ReiniciarObjetoViejoLista();
			return objDatosTrabajadorXCurso;
		}

		/// <summary>
		/// Obtiene el proximo codigo
		/// </summary>
		/// <returns></returns>
		public override string ArmarProximoCodigo(string sPrefijo)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Actualiza con el método de actualización apropiado según el estado del objeto.
		/// </summary>
		/// <param name="objTrabajadorXCursoBO">Objeto de tipo TrabajadorXCursoBO que fué modificado.</param>
		[DatabaseMethodAttribute("pActualizarTrabajadorXCurso", TipoOperacion = DatabaseTableATR.Actualizar)]
		protected override void ArmarActualizar(ref TrabajadorXCursoBO objTrabajadorXCursoBO)
		{
			this.IniServicios();

			var objDatosBasicos = this.objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosTrabajadorXCurso.Actualizar(objTrabajadorXCursoBO.ConvertirAXml()));

			// The service result is copied into the ref object first. Only then are the header and
			// row snapshots reset, so they reflect the saved data.
			objTrabajadorXCursoBO.ActualizarObjetoBaseDesdeObjeto(objDatosBasicos, true);
			objTrabajadorXCursoBO.ReiniciarObjetoViejo();
			objTrabajadorXCursoBO.ReiniciarObjetoViejoLista();
		}

		#endregion

        #region Sobrecarga de Métodos de los Renglones
        /// <summary> 
        //// Método que gestiona todos los eventos de los objetos en la lista que son modificados en el interior del objeto. Se debe codificar en cada BO
        /// </summary> 
        /// <param name="objeto">Objeto en el cual va a actualizar sus eventos asociados</param>
        public override void ArmarEventosAlAgregar_ListaRenglones(TrabajadorXCursoRenglonBO objeto,bool bSumaMonto)
        {
            // Each added row's change event is routed to EventHandlerOnPropertyChanged, so a row
            // edit surfaces as a change on this BO. bSumaMonto is not used here.
            objeto.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }

		/// <summary>
		/// Método que gestiona todos los eventos de los objetos en la lista que son modificados en el interior del objeto. Se debe codificar en cada BO
		/// </summary>
		/// <remarks>
		/// Ejm:
		/// <code>
		/// public void ArmarEventosAlEliminar_ListaRenglones(detalleBO objArticulosXCotizacionRenglonBO)
		/// {
		///  objArticulosXCotizacionRenglonBO.eventRenglonCambio += new System.EventHandler(EventHandlerOnPropertyChanged);
		/// }
		/// </code>
		/// </remarks>
		/// <param name="objTrabajadorXCursoRenglonBO">Objeto en el cual va a actualizar sus eventos asociados</param>
		public override void ArmarEventosAlEliminar_ListaRenglones(TrabajadorXCursoRenglonBO objTrabajadorXCursoRenglonBO)
		{
			objTrabajadorXCursoRenglonBO.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
		}

		/// <summary>
		/// Método que elimina un renglón de la lista y recaucula
		/// </summary>
		/// <param name="iPos">Clave del renglón</param>
		public override void Eliminar_ListaRenglones(int iPos)
		{
			// With zero rows, the call throws DrararaBusinessException with code 2000 and message
			// key SE20TCREN1. iPos itself is not range-checked here.
			if (this.NumeroDeHijos() > 0)
			{
				this.Eliminar_ListaRenglonesSinReasignar(iPos);
				// Rows are renumbered after the removal. Renglones_Eliminados is raised last, so
				// listeners see the final, renumbered list.
				this.ReasignarNumerosARenglones();
				//se debe invocar al metodo de recalculo
				OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
			}
			else
				throw new DrararaBusinessException("TablaConRenglonesBO",
					GeneralBOMetodos.MensajeSistema("No existen renglones para eliminar.", "SE20TCREN1"), 2000);
		}

        #endregion
    }
}
