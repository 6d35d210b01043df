/*
 * Failure codes for regex-checked values; each member's name becomes the exception message.
 */
namespace Valvidor.Excepciones;

public enum ExcepcionRegexValueObjecEnum
{
    ValorVacio,
    ExpresionRegularVacio,
    ParamLongitudMinimaDebeSerMayorACero,
    ParamLongitudMaximaDebeSerMayorACero,
    ExcedeLongitudMaxima,
    NoAlcanzaLongitudMinima,
    NoCumpleConFormato
}
