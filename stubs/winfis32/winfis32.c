/* Stand-in for the printer maker's native winfis32.dll (a device: a Hasar fiscal printer on a serial
   port, in Epson mode), with only the functions that 002's Hassar driver calls. It answers as a
   printer that accepts every command: MandaPaqueteFiscal returns 0 and the port's handle is its
   number. A document opened by "@" counts as closed at the first "E" after it, and each "9" with "Z"
   is a Z report. UltimaRespuesta gives the answer to the last command, fields separated by 0x1C:
   to the status query "8" the last document in field 9 and the last Z in field 11, to "s" the
   serial in field 5, to the others the two status fields. Comandos copies every command received,
   in order, one per line, for tests to read. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SEPARADOR "\x1c"

static char *comandos;
static size_t largo;
static int documentoAbierto;
static int documentos;
static int reportesZ;
static char respuesta[512];

int SetModoEpson(void) { return 0; }

int OpenComFiscal(int puerto, int modo) { return puerto; }

int CloseComFiscal(int manejador) { return 0; }

int MandaPaqueteFiscal(int manejador, const char *comando)
{
    size_t tamano = strlen(comando);
    comandos = realloc(comandos, largo + tamano + 2);
    largo += sprintf(comandos + largo, "%s\n", comando);

    if (comando[0] == '@')
    {
        documentoAbierto = 1;
    }
    else if (comando[0] == 'E' && documentoAbierto)
    {
        documentoAbierto = 0;
        documentos++;
    }
    else if (comando[0] == '9' && comando[1] == '\x1c' && comando[2] == 'Z')
    {
        reportesZ++;
    }

    if (comando[0] == '8')
    {
        snprintf(respuesta, sizeof respuesta,
                 "8" SEPARADOR "0000" SEPARADOR "0000" SEPARADOR "0" SEPARADOR "0" SEPARADOR "0" SEPARADOR "0" SEPARADOR
                 "0" SEPARADOR "0" SEPARADOR "%08d" SEPARADOR "0" SEPARADOR "%04d",
                 documentos, reportesZ);
    }
    else if (comando[0] == 's')
    {
        snprintf(respuesta, sizeof respuesta,
                 "s" SEPARADOR "0000" SEPARADOR "0000" SEPARADOR "0" SEPARADOR "0" SEPARADOR "%010d", 1);
    }
    else
    {
        snprintf(respuesta, sizeof respuesta, "%c" SEPARADOR "0000" SEPARADOR "0000", comando[0]);
    }
    return 0;
}

int UltimaRespuesta(int manejador, char *destino)
{
    strcpy(destino, respuesta);
    return 0;
}

int Comandos(char *destino, int tamano)
{
    if (tamano > 0)
    {
        snprintf(destino, tamano, "%s", comandos ? comandos : "");
    }
    return (int)largo;
}
