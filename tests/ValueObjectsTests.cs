/*
 * xUnit tests that pin down how the value objects behave. RegexValueObject trims its pattern and
 * value and checks emptiness, length bounds and format, reporting each failure as an enum code in
 * the exception message. The pattern-based wrappers and ProtocolUrl print their value, Dinero
 * converts to and from decimal and formats by culture, and Direccion prints on one line.
 */
using System.Globalization;
using Valvidor.Comun.ValueObjects;
using Valvidor.Excepciones;
using Xunit;

namespace Valvidor.Comun.Tests;

public class RegexValueObjectTests
{
    [Fact]
    public void AceptaElValorQueCumpleElPatronSinDistinguirMayusculas()
    {
        // "Hola" passes ^[a-z]+$ despite its capital H, so the pattern must be matched ignoring
        // case.
        var valor = new RegexValueObject("^[a-z]+$", "Hola", 1, 10);

        Assert.Equal("Hola", (string)valor);
        Assert.Equal("^[a-z]+$", valor.Regex);
    }

    /// <summary>
    /// Each row breaks one rule: a whitespace-only value or pattern, a zero minimum or maximum,
    /// "aaaaaa" at 6 above 5, "aa" at 2 below 3, or "abc" failing ^a+$.
    /// </summary>
    [Theory]
    [InlineData("^a+$", "   ", 1, 5, ExcepcionRegexValueObjecEnum.ValorVacio)]
    [InlineData(" ", "a", 1, 5, ExcepcionRegexValueObjecEnum.ExpresionRegularVacio)]
    [InlineData("^a+$", "a", 0, 5, ExcepcionRegexValueObjecEnum.ParamLongitudMinimaDebeSerMayorACero)]
    [InlineData("^a+$", "a", 1, 0, ExcepcionRegexValueObjecEnum.ParamLongitudMaximaDebeSerMayorACero)]
    [InlineData("^a+$", "aaaaaa", 1, 5, ExcepcionRegexValueObjecEnum.ExcedeLongitudMaxima)]
    [InlineData("^a+$", "aa", 3, 5, ExcepcionRegexValueObjecEnum.NoAlcanzaLongitudMinima)]
    [InlineData("^a+$", "abc", 1, 5, ExcepcionRegexValueObjecEnum.NoCumpleConFormato)]
    public void RechazaLaEntradaInvalidaConSuCodigo(string regex, string valor, int minimo, int maximo, ExcepcionRegexValueObjecEnum codigo)
    {
        var ex = Assert.Throws<ExcepcionRegexValueObject>(() => new RegexValueObject(regex, valor, minimo, maximo));

        Assert.Equal(codigo.ToString(), ex.Message);
    }

    [Fact]
    public void RecortaAntesDeMedirYGuardaSoloElTextoCoincidente()
    {
        // Length is measured on the trimmed "abc123" (6, within the maximum of 6), but only the
        // match "123" is stored, and the pattern is kept trimmed.
        var valor = new RegexValueObject(@" \d+ ", "  abc123  ", 1, 6);

        Assert.Equal("123", valor.ToString());
        Assert.Equal(@"\d+", valor.Regex);
    }

    [Fact]
    public void LaIgualdadComparaElValorYElPatron()
    {
        // " aa " equals "aa" because values are trimmed; a different pattern or a different value
        // makes two objects unequal.
        Assert.Equal(new RegexValueObject("^a+$", "aa", 1, 5), new RegexValueObject("^a+$", " aa ", 1, 5));
        Assert.NotEqual(new RegexValueObject("^a+$", "aa", 1, 5), new RegexValueObject("^a*$", "aa", 1, 5));
        Assert.NotEqual(new RegexValueObject("^a+$", "aa", 1, 5), new RegexValueObject("^a+$", "aaa", 1, 5));
    }
}

public class ValueObjectsConPatronTests
{
    [Fact]
    public void CorreoElectronicoImprimeElCorreo() =>
        Assert.Equal("ana@ejemplo.com", new CorreoElectronico(@"^[\w.+-]+@[\w-]+(\.[\w-]+)+$", "ana@ejemplo.com", 5, 100).ToString());

    [Fact]
    public void IdentificacionImprimeElNumero() =>
        Assert.Equal("1712345678", new Identificacion(@"^\d{10}$", "1712345678", 10, 10).ToString());

    [Fact]
    public void NumeroCelularImprimeElNumero() =>
        Assert.Equal("0991234567", new NumeroCelular(@"^09\d{8}$", "0991234567", 10, 10).ToString());

    /// <summary>
    /// Surrounding spaces are trimmed before the URL is checked and stored.
    /// </summary>
    [Fact]
    public void ProtocolUrlAceptaHttps() =>
        Assert.Equal("https://www.ejemplo.com/a?b=1", new ProtocolUrl(" https://www.ejemplo.com/a?b=1 ").ToString());

    [Fact]
    public void ProtocolUrlRechazaOtroProtocolo()
    {
        var ex = Assert.Throws<ExcepcionRegexValueObject>(() => new ProtocolUrl("ftp://ejemplo.com/archivo"));

        Assert.Equal(nameof(ExcepcionRegexValueObjecEnum.NoCumpleConFormato), ex.Message);
    }
}

public class DineroYDireccionTests
{
    [Fact]
    public void DineroConvierteYSeFormateaSegunLaCultura()
    {
        // The invariant culture fixes the separators, so 1234.5 must print as "1,234.50" with two
        // decimals.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Dinero dinero = 1234.5m;
        decimal valor = Dinero.Load(1234.5m);

        Assert.Equal("1,234.50", dinero.ToString());
        Assert.Equal(1234.5m, valor);
        Assert.Equal(dinero, Dinero.Build(1234.5m));
    }

    /// <summary>
    /// A whitespace-only second line is left out together with its comma; the postal code follows a
    /// period.
    /// </summary>
    [Theory]
    [InlineData("Of 2", "Av 1, Of 2, Pichincha, Quito, Ecuador. 170150")]
    [InlineData(" ", "Av 1, Pichincha, Quito, Ecuador. 170150")]
    public void DireccionSeImprimeEnUnaLinea(string linea2, string esperado) =>
        Assert.Equal(esperado, new Direccion("Av 1", linea2, "Pichincha", "Quito", "Ecuador", "170150", -0.18, -78.47, "Casa").ToString());
}
