using System.IO;
using ICSharpCode.SharpZipLib.GZip;

namespace Drarara.Compresor
{
    /// <summary>
    /// Compresión GZip de los paquetes serializados que viajan a los servicios.
    /// </summary>
    public static class GZip
    {
        /// <summary>
        /// Comprime el arreglo de entrada en formato GZip.
        /// </summary>
        public static void IniciarCompresion(byte[] bytEntrada, out byte[] bytSalida)
        {
            MemoryStream objMemoryStream = new MemoryStream();
            using (GZipOutputStream objGZip = new GZipOutputStream(objMemoryStream))
            {
                objGZip.Write(bytEntrada, 0, bytEntrada.Length);
            }
            bytSalida = objMemoryStream.ToArray();
        }

        /// <summary>
        /// Descomprime el arreglo GZip de entrada sobre bytSalida, que trae el tamaño original.
        /// </summary>
        public static void IniciarDesCompresion(byte[] bytEntrada, ref byte[] bytSalida)
        {
            using (GZipInputStream objGZip = new GZipInputStream(new MemoryStream(bytEntrada)))
            {
                int iLeidos = 0, iBloque;
                while (iLeidos < bytSalida.Length && (iBloque = objGZip.Read(bytSalida, iLeidos, bytSalida.Length - iLeidos)) > 0)
                    iLeidos += iBloque;
            }
        }
    }
}
