using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// <para>Wrapper della tabella <strong>saArtImagen</strong></para>
    /// <para>Classe per il wrap della tabella delle immagini degli articoli,
    /// incapsula tutte le proprietà della tabella e le operazioni di 
    /// aggiornamento, inserimento, cancellazione
    /// e ricerca sulla stessa, la classe si riferisce alla riga corrente della
    /// tabella suddetta.</para>
    /// <para>La classe implementa l'interfaccia 
    /// <see cref="Drarara.Administrativo.DefinicionBO.IImagenArticuloBO">IImagenArticuloBO</see></para>
    /// </summary>
    /// <remarks>
    /// Si rimanda alla DefinicionBO.IImagenArticuloBO per informazioni sulle proprietà
    /// e la documentazione dei metodi definiti in
    /// <see cref="Drarara.Base.DefinicionBO.ITablaBO">Interfaccia ITablaBO</see>
    /// </remarks>

    [Serializable]
    [DatabaseTableAttribute("saArtImagen")]
    [DatabaseColumn("Campo1", ColumnDomain.String, CRUD = ProximoCodigo,
        Size = 30)]
    [DatabaseColumn("Campo2", ColumnDomain.String, CRUD = ProximoCodigo,
        Size = 6)]
    public class ImagenArticuloBO : TablaBO, IImagenArticuloBO
    {
        /// <summary>
        /// The key is composite: item code plus type, so one item can hold one picture per type.
        /// </summary>
        private string _pkCoArt;
        private string _pkTip;
        private byte[] _picture;
        private string _imagenDes;

        /// <summary>
        /// Strings start empty but the picture starts null; code reading Picture must allow for no
        /// image.
        /// </summary>
        public ImagenArticuloBO()
        {
            _imagenDes=String.Empty;
            _picture=null;
            _pkCoArt = String.Empty;
            _pkTip =String.Empty;
        }

        /// <summary>
        /// Only the two key values are copied; the description and picture stay null, not empty as
        /// with the parameterless constructor.
        /// </summary>
        public ImagenArticuloBO(IPKImagenArticuloBO objPKImagenArticuloBO)
        {
            // This throws if the key object is null.
            _pkCoArt = objPKImagenArticuloBO.Pk_Co_Art;
            _pkTip=objPKImagenArticuloBO.Pk_Tip;
        }


        #region IImagenArticuloBO Members
        /// <summary>
        /// Primary Key
        /// </summary>
        [DatabaseColumn("Co_Art", ColumnDomain.String, Size=30,
            CRUD=Crear | Buscar | Actualizar, IsPk=true)]
        [DatabaseColumn("Co_ArtOri", ColumnDomain.String, Size = 30,
CRUD = Actualizar | Eliminar, IsPk = true, GetObjectOld = true)]

        public string Pk_Co_Art
        {
            get { return _pkCoArt; }
            set
            {
                // Both key parts have an Ori column read from the old object, so an update can
                // change the item code or type and still find the original row.
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Art"));
                }
            }
        }

        /// <summary>
        /// PK_Column
        /// </summary>
        [DatabaseColumn("Tip", ColumnDomain.String, Size=6,
            CRUD=Crear | Buscar | Actualizar, IsPk=true)]
        [DatabaseColumn("TipOri", ColumnDomain.String, Size = 6,
CRUD = Actualizar | Eliminar, IsPk = true, GetObjectOld = true)]
        public string Pk_Tip
        {
            get { return _pkTip; }
            set
            {
                if (_pkTip != value)
                {
                    _pkTip = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Tip"));
                }
            }
        }
        /// <summary>
        /// Descrizione del immagine
        /// </summary>
        [DatabaseColumn("Imagen_Des", ColumnDomain.String, Size=60,
            Nullable=false, IsDescripcion=true)]
        public string Imagen_Des
        {
            get { return _imagenDes; }
            set
            {
                // The description column is not nullable, so a null assigned here must be replaced
                // before saving.
                if (_imagenDes != value)
                {
                    _imagenDes = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Imagen_Des"));
                }
            }
        }



        /// <summary>
        /// Campo per la memorizzazione della immagine
        /// </summary>
        [DatabaseColumn("picture",ColumnDomain.ByteArray,CRUD=Buscar)]
        public byte[] Picture
        {
            // The column is marked read only in its mapping, so this value is loaded but not
            // written on create or update.
            get { return _picture; }
            set
            {
                // Byte arrays compare by reference: assigning a different array with the same
                // bytes still raises a change event, and changing bytes inside the current array
                // raises none.
                if (_picture != value)
                {

                    _picture = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Picture"));
                }
            }
        }

        #endregion
    }
}
