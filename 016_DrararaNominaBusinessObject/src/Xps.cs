/*
 * Adds a rendered header image to every page of an XPS file and merges several XPS files into one.
 * XPS is a zip package, so the header path unpacks it into a temporary folder named from the
 * instance hash. It then renders the RTF text to a PNG for each page and adds that image to the
 * page markup and its relationships. It declares the PNG content type and zips the folder into a
 * separate temporary .xps. The merge path copies the fixed documents of each source into a new
 * package through the WPF XPS writer, then can run the same header step on the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using System.Xml.Linq;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Windows.Documents;
using System.Text.RegularExpressions;
using System.Windows.Resources;
using System.Drawing;
using System.Drawing.Imaging;
using System.Printing;
using DevExpress.XtraReports.UI;
using System.ComponentModel;

namespace Drarara.Nomina.BusinessObject
{
    public class Xps
    {
        /// <summary>
        /// Input .xps path; the output path and the extraction folders below are all derived in the
        /// constructor and never change afterwards.
        /// </summary>
        private string rutaArchivo;
        private string rutaDir;
        private string rutaSalida;
        private string rutaImg;
        private string rutaDocs;
        private string rutaPages;
        private string rutaRels;
        private Func<string> archivoRelPag;
        public Xps(string rutaArch)
        {
            rutaArchivo = rutaArch;
            // The working folder and the output file share the instance hash, so a second call on
            // the same instance reuses and overwrites both.
            rutaDir = Path.GetTempPath() + "pp-" + GetHashCode();
            rutaSalida = Path.GetTempPath() + "pp-" + GetHashCode() + ".xps";
            // These subfolders assume the first fixed document is stored under Documents\1, as in
            // the packages this class writes and reads.
            rutaImg = rutaDir + @"\Documents\1\Resources\Images";
            rutaPages = rutaDir + @"\Documents\1\Pages";
            rutaDocs = rutaDir + @"\Documents";
            rutaRels = rutaDir + @"\Documents\1\Pages\_rels";
            // Evaluated on each call rather than once, so it finds the .fdoc file present at that
            // moment; First throws if Documents\1 holds no .fdoc.
            archivoRelPag = () => Directory.GetFiles(rutaDir + @"\Documents\1\").Select(a => new FileInfo(a)).Where(a => a.Extension == ".fdoc").First().FullName;
        }

        public string RutaArchivo
        {
            get { return rutaArchivo; }
        }

        public string NombreArchivo
        {
            get { return new FileInfo(rutaArchivo).Name; }
        }

        public string RutaSalida
        {
            get { return rutaSalida; }
        }

        public void AlProgreso(string val)
        {

        }

        public string AgregarCabecera(string rtf)
        {
            return AgregarCabecera(rtf, null);
        }

        /// <summary>
        /// Steps must run in this order. Stale output from an earlier run is removed, the package
        /// is unpacked, and images are added to the pages. The png Default type is declared before
        /// zipping because a package whose PNG parts lack a content type cannot be read as XPS.
        /// FuncRTF, if given, receives the RTF and a 1-based page number and returns the text for
        /// that page; null means every page gets the same RTF.
        /// </summary>
        public string AgregarCabecera(string rtf, Func<string, int, string> FuncRTF)
        {
            if (Directory.Exists(rutaDir))
                Directory.Delete(rutaDir, true);
            if (File.Exists(rutaSalida))
                File.Delete(rutaSalida);
            Directory.CreateDirectory(rutaDir);
            ExtraerArchivos(rutaArchivo, rutaDir);
            InsertarImagenes(rtf, FuncRTF);
            DeclararTiposArch(this);
            ComprimirCarpeta(rutaSalida, rutaDir);
            return rutaSalida;
        }

        /// <summary>
        /// Document folders and page files are sorted numerically, not by name, so "10" follows
        /// "9". The counter runs across all documents: if document 1 has 2 pages, the first page of
        /// document 2 gets 3.
        /// </summary>
        private void InsertarImagenes(string rtf, Func<string, int, string> FuncRTF)
        {
            int cont = 1;
            // int.Parse throws if any folder under Documents has a non-numeric name.
            foreach (string directorio in Directory.GetDirectories(rutaDocs).OrderBy(a => int.Parse(new DirectoryInfo(a).Name)))
            {
                var rutaImg = Path.Combine(directorio, @"Resources\Images");
                var rutaRels = Path.Combine(directorio, @"Pages\_rels");
                // A document that had no images yet gets its Resources\Images folder created here,
                // so CrearImagen can write into it.
                if (!Directory.Exists(rutaImg))
                    Directory.CreateDirectory(rutaImg);
                // GetFiles is not recursive, so the _rels subfolder is not listed. Only the page
                // files are sorted by the number before their first dot, such as "3.fpage" giving
                // 3.
                foreach (string archivo in Directory.GetFiles(Path.Combine(directorio, "Pages")).OrderBy(a => int.Parse(new FileInfo(a).Name.Split('.').First())))
                {
                    AdjuntarImagen(CrearImagen(FuncRTF == null ? rtf : FuncRTF(rtf, cont++), rutaImg), archivo, rutaRels, new DirectoryInfo(directorio).Name);
                }
            }
        }

        /// <summary>
        /// Appends the image as the last child of the page root, so it is drawn after, and
        /// therefore over, the existing page content. It then registers the image as a required
        /// resource in the page's .rels file, if one exists.
        /// </summary>
        private static void AdjuntarImagen(string nombreImagen, string pagina, string rutaRels, string nombreCarpeta)
        {
            XDocument archivo = XDocument.Load(pagina);
            XNamespace ns = ((XElement)archivo.FirstNode).GetDefaultNamespace();
            ((XElement)archivo.FirstNode).Add(
                                new XElement(ns + "Path", new XAttribute("Data", "M 10.5,7.5 L 952.25,7.5 L 952.25,78.75 L 10.5,78.75 Z"),
                                    new XElement(ns + "Path.Fill",
                                        new XElement(ns + "ImageBrush", new XAttribute("ImageSource", "/Documents/" + nombreCarpeta + "/Resources/Images/" + nombreImagen), new XAttribute("Viewbox", "0,0,1220.1,116.02"),
                                             new XAttribute("TileMode", "None"), new XAttribute("ViewboxUnits", "Absolute"), new XAttribute("ViewportUnits", "Absolute"), new XAttribute("Viewport", "0,0,1,1"),
                                                new XElement(ns + "ImageBrush.Transform", new XElement(ns + "MatrixTransform", new XAttribute("Matrix", "941.75,0,0,71.25,10.5,7.5")))
                                        )
                                    )
                                ));

            archivo.Save(pagina);

            // The rels file is named after the page file plus ".rels", for example
            // _rels\2.fpage.rels for 2.fpage.
            var archivoRels = rutaRels + @"\" + new FileInfo(pagina).Name + ".rels";
            if (File.Exists(archivoRels))
            {
                XDocument archivoR = XDocument.Load(archivoRels);
                XElement resource = archivoR.FirstNode as XElement;
                ns = resource.GetDefaultNamespace();
                resource.Add(
                                    new XElement(ns + "Relationship",
                                        new XAttribute("Target", "/Documents/" + nombreCarpeta + "/Resources/Images/" + nombreImagen),
                                        new XAttribute("Id", "R" + resource.Nodes().Count()),
                                        new XAttribute("Type", "http://schemas.microsoft.com/xps/2005/06/required-resource")));
                archivoR.Save(archivoRels);
            }
        }

        /// <summary>
        /// Both file names come from the RTF text hash, so equal RTF on several pages gives one
        /// shared image file, rewritten on each call. Returns the PNG name only; callers build the
        /// package path themselves.
        /// </summary>
        private static string CrearImagen(string rtf, string rutaImg)
        {
            string nombreArch = rtf.GetHashCode() + ".jpg";
            string nombreArchivoFinal = rtf.GetHashCode() + ".png";

            // The report type must contain a rich text control named xrRichText1; the cast throws
            // if the control found is of another type.
            DevExpress.XtraReports.UI.XtraReport xr = new XtraReport1();
            DevExpress.XtraReports.UI.XRRichText xrr = (DevExpress.XtraReports.UI.XRRichText)xr.FindControl("xrRichText1", true);
            xrr.Rtf = rtf;
            ImageExportOptions io = new ImageExportOptions(ImageFormat.Jpeg);
            xr.ExportToImage(rutaImg + @"\" + nombreArch, io);
            // The bitmap keeps the JPEG file open until Dispose below. The PNG is saved under a
            // different name so it is not written over its own source.
            System.Drawing.Bitmap b = new System.Drawing.Bitmap(Path.Combine(rutaImg, nombreArch));
            b.MakeTransparent();
            for (int x = 0; x < b.Width; x++)
            {
                for (int y = 0; y < b.Height; y++)
                {
                    Color pc = b.GetPixel(x, y);
                    // ToArgb is a signed int, so opaque colours are negative. Opaque white (-1) is
                    // above the threshold and becomes fully transparent. Opaque black (-16777216)
                    // is below it and kept.
                    if (pc.ToArgb() > -5000000)
                    {
                        pc = Color.FromArgb(0, 255, 255, 255);
                    }
                    b.SetPixel(x, y, pc);
                }
            }
            b.Save(Path.Combine(rutaImg, nombreArchivoFinal), ImageFormat.Png);
            b.Dispose();
            return nombreArchivoFinal;
        }

        private void ExtraerArchivos(string Archivo, string ruta)
        {
            ExtractZipFile(Archivo, null, ruta);
        }

        /// <summary>
        /// Entry names are made relative by cutting rutaDir's length from each full path. For
        /// example "...\pp-123\Documents\1\Pages\1.fpage" becomes "Documents/1/Pages/1.fpage" after
        /// CleanName.
        /// </summary>
        private void ComprimirCarpeta(string Archivo, string ruta)
        {
            FileStream archivoFilestream = File.Create(Archivo);
            ZipOutputStream archivoZipoutputStream = new ZipOutputStream(archivoFilestream);
            archivoZipoutputStream.SetLevel(3);
            archivoZipoutputStream.Password = null;
            // Folder to be compressed
            CompressFolder(ruta, archivoZipoutputStream, rutaDir.Length);
            // Setting IsStreamOwner before Close also closes the FileStream, so the .xps file is
            // released before its path is returned.
            archivoZipoutputStream.IsStreamOwner = true;
            archivoZipoutputStream.Close();
        }

        /// <summary>
        /// Writes the files of a folder first and then recurses into each subfolder. The same
        /// offset is passed down so every entry stays relative to the package root.
        /// </summary>
        private void CompressFolder(string path, ZipOutputStream zipStream, int folderOffset)
        {
            string[] files = Directory.GetFiles(path);
            foreach (string filename in files)
            {
                FileInfo fi = new FileInfo(filename);
                string entryName = filename.Substring(folderOffset); // Remove path
                entryName = ZipEntry.CleanName(entryName);       // Removes drive from name and fixes slash direction
                ZipEntry newEntry = new ZipEntry(entryName);
                newEntry.DateTime = fi.LastWriteTime;            // Note the zip format stores 2 second granularity
                newEntry.Size = fi.Length;

                zipStream.PutNextEntry(newEntry);
                // Zip the file in buffered chunks
                // the "using" will close the stream even if an exception occurs
                byte[] buffer = new byte[4096];
                using (FileStream streamReader = File.OpenRead(filename))
                {
                    StreamUtils.Copy(streamReader, zipStream, buffer);
                }
                zipStream.CloseEntry();
            }

            string[] folders = Directory.GetDirectories(path);
            foreach (string folder in folders)
            {
                CompressFolder(folder, zipStream, folderOffset);
            }

        }

        /// <summary>
        /// Directory entries are skipped because each file's folders are created on demand. A null
        /// or empty outFolder extracts under the current directory.
        /// </summary>
        public void ExtractZipFile(string archiveFilenameIn, string password, string outFolder)
        {
            ZipFile zf = null;
            try
            {
                FileStream fs = File.OpenRead(archiveFilenameIn);
                zf = new ZipFile(fs);
                if (!String.IsNullOrEmpty(password))
                {
                    zf.Password = password;     // AES encrypted entries are handled automatically
                }
                foreach (ZipEntry zipEntry in zf)
                {
                    if (!zipEntry.IsFile)
                    {
                        continue;
                    }
                    String entryFileName = zipEntry.Name;
                    // The unpacked length is available in the zipEntry.Size property.

                    string carpetaBase = Path.GetFullPath(string.IsNullOrEmpty(outFolder) ? "." : outFolder);
                    // The trailing separator keeps the prefix test below from accepting a sibling
                    // folder whose name merely starts with the same text.
                    if (!carpetaBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        carpetaBase += Path.DirectorySeparatorChar;
                    String fullZipToPath = Path.GetFullPath(Path.Combine(carpetaBase, entryFileName));
                    // Entries whose resolved path lies outside the output folder are skipped and
                    // not written.
                    if (!fullZipToPath.StartsWith(carpetaBase, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    byte[] buffer = new byte[4096];     // 4K is optimum
                    Stream zipStream = zf.GetInputStream(zipEntry);

                    string directoryName = Path.GetDirectoryName(fullZipToPath);
                    if (directoryName.Length > 0)
                        Directory.CreateDirectory(directoryName);

                    // Unzip file in buffered chunks. This is just as fast as unpacking
                    // to a buffer the full size of the file, but does not waste memory.
                    // The "using" will close the stream even if an exception occurs.
                    using (FileStream streamWriter = File.Create(fullZipToPath))
                    {
                        StreamUtils.Copy(zipStream, streamWriter, buffer);
                    }
                }
            }
            finally
            {
                if (zf != null)
                {
                    zf.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zf.Close(); // Ensure we release resources
                }
            }
        }
        public static string UnirDocs(List<Xps> ListaXps)
        {
            return UnirDocs(ListaXps, null, null);
        }
        /// <summary>
        /// The merged file is named from the list's hash in the temp folder. The sources are opened
        /// read-only and stay open until the merge has written everything. The header is added only
        /// when both rtf and the replacement function are given. In that case the returned path is
        /// the header output, a different file from the merged one.
        /// </summary>
        public static string UnirDocs(List<Xps> ListaXps, string rtf, Func<string, int, string> FuncRemplazarRTF)
        {
            string ruta = Path.GetTempPath() + string.Format("pp-{0}.xps", ListaXps.GetHashCode());
            if (File.Exists(ruta))
                File.Delete(ruta);

            List<XpsDocument> documentosOrigen = ListaXps.Select(a => new XpsDocument(a.rutaArchivo, FileAccess.Read)).ToList();
            try
            {
                MergeXpsDocument(ruta, documentosOrigen);
            }
            finally
            {
                // Closing happens in finally so a failed merge does not leave the source files
                // locked.
                documentosOrigen.ForEach(d => d.Close());
            }
            GC.Collect();
            if (!string.IsNullOrEmpty(rtf) && FuncRemplazarRTF != null)
                return new Xps(ruta).AgregarCabecera(rtf,FuncRemplazarRTF);
            return ruta;
        }

        /// <summary>
        /// Builds one FixedDocumentSequence whose references point at every fixed document of each
        /// source, in list order. A source without a sequence adds nothing. Each reference is
        /// cloned with the original base URI so its relative Source resolves against the right
        /// package. The document is loaded and attached before the single Write call.
        /// </summary>
        public static void MergeXpsDocument(string newFile, List<XpsDocument> sourceDocuments)
        {
            if (File.Exists(newFile))
                File.Delete(newFile);
            XpsDocument newDocument = new XpsDocument(newFile, FileAccess.ReadWrite);
            XpsDocumentWriter _xpsWriter = XpsDocument.CreateXpsDocumentWriter(newDocument);
            // create a new fixed document sequence that would be the combination of all the fixed document streams
            FixedDocumentSequence finalDocument = new FixedDocumentSequence();
            foreach (XpsDocument sourceDocument in sourceDocuments)
            {

                // get the fixed document sequence of the existing documents
                FixedDocumentSequence sourceSequence = sourceDocument.GetFixedDocumentSequence();
                if (sourceSequence != null)
                {
                    // go through the documents in each fixed document sequence
                    foreach (DocumentReference r in sourceSequence.References)
                    {
                        DocumentReference dr = new DocumentReference();
                        dr.Source = r.Source;

                        ((System.Windows.Markup.IUriContext)dr).BaseUri = ((System.Windows.Markup.IUriContext)r).BaseUri;
                        FixedDocument fd = dr.GetDocument(true);
                        dr.SetDocument(fd);
                        finalDocument.References.Add(dr);
                    }
                }
            }
            _xpsWriter.Write(finalDocument);
            newDocument.Close();

        }

        /// <summary>
        /// Opening throws for a file that is not a readable package; a readable package without a
        /// document sequence returns false.
        /// </summary>
        public static bool validarXPS(string name)
        {
            XpsDocument xpsDoc = new XpsDocument(name, FileAccess.Read);
            FixedDocumentSequence docSeq = xpsDoc.GetFixedDocumentSequence();
            bool valido = docSeq != null;
            xpsDoc.Close();
            return valido;
        }

        /// <summary>
        /// Merges the other packages into doc at folder level. Each item's image files are first
        /// renamed to avoid name clashes, and its document folders are moved under doc's Documents.
        /// Each moved folder takes the next number: if doc already has folders 1 and 2, the moved
        /// folder becomes 3. Its content types are then merged. After all items, internal paths are
        /// rewritten to match the new folder numbers.
        /// </summary>
        private static void CopiarArchivos(List<Xps> ListaXps, Xps doc, ref int contador)
        {
            foreach (var item in ListaXps)
            {
                if (item != doc)
                {
                    RenombrarRecursos(item);
                    // Copiar la carpeta de documentos completa.
                    var Directorios = Directory.GetDirectories(item.rutaDocs).ToList();
                    // The count is re-read for each folder moved, so folders moved in one pass get
                    // consecutive numbers.
                    Directorios.ForEach(delegate(String name)
                    {
                        Directory.Move(name, Path.Combine(doc.rutaDocs, (Directory.GetDirectories(doc.rutaDocs).Count() + 1).ToString()));
                    });
                    DeclararTiposArch(item, doc);
                }
            }
            reemplazarRuta(doc);
        }

        /// <summary>
        /// Rewrites every "/Documents/&lt;digit&gt;/" reference in each file under a document
        /// folder to that folder's own number. For example, a file under Documents\3 containing
        /// "/Documents/1/Pages/1.fpage" becomes "/Documents/3/Pages/1.fpage". Files without a match
        /// are left untouched.
        /// </summary>
        private static void reemplazarRuta(Xps doc)
        {
            foreach (string directorio in Directory.GetDirectories(doc.rutaDocs))
            {
                var files = Directory.GetFiles(directorio, "*.*", SearchOption.AllDirectories);
                string data = string.Empty;
                foreach (var file in files)
                {
                    data = File.ReadAllText(file);
                    Regex match = new Regex(@"/Documents/\d/");
                    if (match.Match(data).Success)
                    {
                        data = match.Replace(data, "/Documents/" + new DirectoryInfo(directorio).Name + "/");
                        FileAttributes attributes = File.GetAttributes(file);
                        // The read-only flag is cleared first because StreamWriter cannot open a
                        // read-only file for writing.
                        if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            // Remove the read-only attribute.
                            File.SetAttributes(file, attributes ^ FileAttributes.ReadOnly);
                        }
                        using (var sw = new StreamWriter(file))
                        {
                            sw.Write(data);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies each Default extension entry of item's [Content_Types].xml into doc's when doc
        /// lacks that extension. The extension comparison here is exact and case-sensitive.
        /// Override entries are not copied.
        /// </summary>
        private static void DeclararTiposArch(Xps item, Xps doc)
        {
            XDocument contTipos = XDocument.Load(Path.Combine(doc.rutaDir, "[Content_Types].xml"));
            XDocument archPrin = XDocument.Load(Path.Combine(item.rutaDir, "[Content_Types].xml"));
            XNamespace ns = "http://schemas.openxmlformats.org/package/2006/content-types";
            var defplantillaPrin = (from a in contTipos.Descendants(ns + "Types").First().Descendants(ns + "Default") where a.Attribute("Extension") != null select new { a, Extension = a.Attribute("Extension").Value }).ToList();
            var defArchPrin = from a in archPrin.Descendants(ns + "Types").First().Descendants(ns + "Default") where a.Attribute("Extension") != null select new { a, Extension = a.Attribute("Extension").Value };
            foreach (var ext in defArchPrin)
            {
                if (defplantillaPrin.Where(a => ext.Extension == a.Extension).Count() == 0)
                {
                    contTipos.Descendants(ns + "Types").First().Add(ext.a);
                }
            }
            contTipos.Save(Path.Combine(doc.rutaDir, "[Content_Types].xml"));
        }

        /// <summary>
        /// Adds a png Default entry unless one already exists. The comparison ignores case and
        /// surrounding spaces, so "PNG " counts as present.
        /// </summary>
        private static void DeclararTiposArch(Xps doc)
        {
            XDocument contTipos = XDocument.Load(Path.Combine(doc.rutaDir, "[Content_Types].xml"));
            XNamespace ns = "http://schemas.openxmlformats.org/package/2006/content-types";
            if ((from a in contTipos.Descendants(ns + "Types").First().Descendants(ns + "Default") where a.Attribute("Extension") != null && a.Attribute("Extension").Value.Trim().ToLower() == "png" select a).Count() < 1)
            {
                contTipos.Descendants(ns + "Types").First().Add(new XElement(ns + "Default", new XAttribute("Extension", "png"), new XAttribute("ContentType", "image/png")));
            }
            contTipos.Save(Path.Combine(doc.rutaDir, "[Content_Types].xml"));
        }

        /// <summary>
        /// Renames every image in Documents\1\Resources\Images to the hash of its full path,
        /// keeping the extension. It then applies every rename as plain text replacement to each
        /// page and rels file of Documents\1. The renames are recorded first so pages that
        /// reference several images get all of them replaced.
        /// </summary>
        private static void RenombrarRecursos(Xps xps)
        {
            List<string[]> cambios = new List<string[]>();

            foreach (var item in Directory.GetFiles(xps.rutaImg))
            {
                FileInfo archivo = new FileInfo(item);
                // Only the part before the first dot is replaced: "logo.png" becomes "<hash>.png".
                string[] RenombrarArchivo = new string[2] { archivo.Name, archivo.Name.Replace(archivo.Name.Split('.').First(), item.GetHashCode().ToString()) };
                if (File.Exists(item.Replace(RenombrarArchivo[0], RenombrarArchivo[1])))
                    File.Delete(item.Replace(RenombrarArchivo[0], RenombrarArchivo[1]));
                File.Move(item, item.Replace(RenombrarArchivo[0], RenombrarArchivo[1]));
                File.Delete(item);
                cambios.Add(RenombrarArchivo);
            }

            foreach (var item in Directory.GetFiles(xps.rutaPages))
            {
                string texto = File.ReadAllText(item);
                foreach (var rename in cambios)
                {
                    texto = texto.Replace(rename[0], rename[1]);
                }
                File.Delete(item);
                File.WriteAllText(item, texto);
            }

            foreach (var item in Directory.GetFiles(xps.rutaRels))
            {
                string texto = File.ReadAllText(item);
                foreach (var rename in cambios)
                {
                    texto = texto.Replace(rename[0], rename[1]);
                }
                File.Delete(item);
                File.WriteAllText(item, texto);
            }
        }

        /// <summary>
        /// Mirrors the Resources subfolders of item's first document into doc by swapping the root
        /// folder in each path. Files already present in doc are kept, not overwritten.
        /// </summary>
        private static void CopiarRecursos(Xps item, Xps doc)
        {
            foreach (var directorios in Directory.GetDirectories(item.rutaDir + @"\Documents\1\Resources"))
            {
                foreach (var file in Directory.GetFiles(directorios))
                {
                    if (!Directory.Exists(directorios.Replace(item.rutaDir, doc.rutaDir)))
                        Directory.CreateDirectory(directorios.Replace(item.rutaDir, doc.rutaDir));
                    if (!File.Exists(file.Replace(item.rutaDir, doc.rutaDir)))
                    {
                        File.Copy(file, file.Replace(item.rutaDir, doc.rutaDir));
                    }
                }
            }
        }

        /// <summary>
        /// Copies one page and its rels file into doc's first document, named by contador, for
        /// example 4.fpage and 4.fpage.rels. It then lists the page in doc's .fdoc. File.Copy
        /// throws if a page with that number already exists.
        /// </summary>
        private static void CopiarArchivos(string ruta, Xps item, Xps doc, int contador)
        {
            string rutaCopiaPage = doc.rutaPages + @"\" + contador + ".fpage";
            string rutaCopiaRel = doc.rutaRels + @"\" + contador + ".fpage.rels";
            File.Copy(ruta, rutaCopiaPage);
            File.Copy(new FileInfo(ruta).Directory.FullName + @"\_rels\" + new FileInfo(ruta).Name + ".rels", rutaCopiaRel);
            AgregarRefXml(rutaCopiaPage, doc);
        }

        /// <summary>
        /// The new PageContent is appended at the end of the .fdoc root, so the page is shown after
        /// all existing pages of document 1.
        /// </summary>
        private static void AgregarRefXml(string nombreArchivo, Xps doc)
        {
            XDocument archivoPP = XDocument.Load(doc.archivoRelPag());
            XElement resource = archivoPP.FirstNode as XElement;
            XNamespace ns = resource.GetDefaultNamespace();
            resource.Add(
                                new XElement(ns + "PageContent", new XAttribute("Source", "/Documents/1/Pages/" + new FileInfo(nombreArchivo).Name)));
            archivoPP.Save(doc.archivoRelPag());
        }
    }
}
