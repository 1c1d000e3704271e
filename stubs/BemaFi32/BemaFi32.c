/* Stand-in for the printer maker's native BemaFi32.dll (a device: a Bematech fiscal printer on a
   serial port), with only the functions that 002's BemaFI32 driver calls. It answers as a printer
   that accepts every command: each returns 1. The receipt number counts the receipts closed
   (CierraCupon) and the reduction count the Z reports received; both are written into the caller's
   VBByRefStr buffer, zero-padded to its width. Comandos copies every call received, in order, one
   per line as its name and arguments joined by commas, for tests to read. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *comandos;
static size_t largo;
static int comprobantes;
static int reducciones;

static int Registrar(const char *nombre, int cantidad, ...)
{
    va_list argumentos;
    size_t necesario = strlen(nombre) + 2;
    int i;
    va_start(argumentos, cantidad);
    for (i = 0; i < cantidad; i++)
    {
        const char *valor = va_arg(argumentos, const char *);
        necesario += strlen(valor ? valor : "") + 1;
    }
    va_end(argumentos);
    comandos = realloc(comandos, largo + necesario);
    largo += sprintf(comandos + largo, "%s", nombre);
    va_start(argumentos, cantidad);
    for (i = 0; i < cantidad; i++)
    {
        const char *valor = va_arg(argumentos, const char *);
        largo += sprintf(comandos + largo, ",%s", valor ? valor : "");
    }
    va_end(argumentos);
    largo += sprintf(comandos + largo, "\n");
    return 1;
}

/* Writes the number into the caller's buffer, zero-padded to the width the caller gave it. */
static int Numero(char *buffer, int numero)
{
    int ancho = (int)strlen(buffer);
    char texto[32];
    snprintf(texto, sizeof texto, "%0*d", ancho, numero);
    memcpy(buffer, texto + strlen(texto) - ancho, ancho);
    return 1;
}

int Bematech_FI_AbrePuertaSerial(void) { return 1; }

int Bematech_FI_CierraPuertaSerial(void) { return 1; }

int Bematech_FI_VerificaImpresoraPrendida(void) { return 1; }

int Bematech_FI_AbreComprobanteDeVentaEx(const char *rif, const char *nombre, const char *direccion)
{
    return Registrar("AbreComprobanteDeVentaEx", 3, rif, nombre, direccion);
}

int Bematech_FI_VendeArticulo(const char *codigo, const char *descripcion, const char *alicuota, const char *tipoCantidad,
                              const char *cantidad, int casasDecimales, const char *valorUnitario, const char *tipoDescuento,
                              const char *descuento)
{
    char casas[12];
    sprintf(casas, "%d", casasDecimales);
    return Registrar("VendeArticulo", 9, codigo, descripcion, alicuota, tipoCantidad, cantidad, casas, valorUnitario,
                     tipoDescuento, descuento);
}

int Bematech_FI_IniciaCierreCupon(const char *incrementoDescuento, const char *tipo, const char *valor)
{
    return Registrar("IniciaCierreCupon", 3, incrementoDescuento, tipo, valor);
}

int Bematech_FI_CierraCupon(const char *formaPago, const char *incrementoDescuento, const char *tipo, const char *valor,
                            const char *valorPago, const char *mensaje)
{
    comprobantes++;
    return Registrar("CierraCupon", 6, formaPago, incrementoDescuento, tipo, valor, valorPago, mensaje);
}

int Bematech_FI_AnulaCupon(void) { return Registrar("AnulaCupon", 0); }

int Bematech_FI_AbreNotaDeCredito(const char *nombre, const char *numeroSerie, const char *rif, const char *dia, const char *mes,
                                  const char *ano, const char *hora, const char *minuto, const char *segundo, const char *coo,
                                  const char *mensaje)
{
    return Registrar("AbreNotaDeCredito", 11, nombre, numeroSerie, rif, dia, mes, ano, hora, minuto, segundo, coo, mensaje);
}

int Bematech_FI_DevolucionArticulo(const char *codigo, const char *descripcion, const char *alicuota, const char *tipoCantidad,
                                   const char *cantidad, int casasDecimales, const char *valorUnitario, const char *tipoDescuento,
                                   const char *descuento)
{
    char casas[12];
    sprintf(casas, "%d", casasDecimales);
    return Registrar("DevolucionArticulo", 9, codigo, descripcion, alicuota, tipoCantidad, cantidad, casas, valorUnitario,
                     tipoDescuento, descuento);
}

int Bematech_FI_LecturaX(void) { return Registrar("LecturaX", 0); }

int Bematech_FI_ReduccionZ(const char *fecha, const char *hora)
{
    reducciones++;
    return Registrar("ReduccionZ", 2, fecha, hora);
}

int Bematech_FI_AbreInformeGerencial(const char *numero) { return Registrar("AbreInformeGerencial", 1, numero); }

int Bematech_FI_InformeGerencial(const char *texto) { return Registrar("InformeGerencial", 1, texto); }

int Bematech_FI_CierraInformeGerencial(void) { return Registrar("CierraInformeGerencial", 0); }

int Bematech_FI_AccionaGaveta(void) { return Registrar("AccionaGaveta", 0); }

int Bematech_FI_NumeroComprobanteFiscal(char *numero) { return Numero(numero, comprobantes); }

int Bematech_FI_NumeroReducciones(char *numero) { return Numero(numero, reducciones); }

/* The stand-in printer's serial number: 1, padded like the other numbers. */
int Bematech_FI_NumeroSerie(char *numero) { return Numero(numero, 1); }

int Comandos(char *destino, int tamano)
{
    if (tamano > 0)
    {
        snprintf(destino, tamano, "%s", comandos ? comandos : "");
    }
    return (int)largo;
}
