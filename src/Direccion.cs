/*
 * Immutable postal address with coordinates, a free-text description and a correctness flag, all
 * set once in the constructor; ToString renders a one-line address.
 */
namespace Valvidor.Comun.ValueObjects;

public sealed record Direccion
{
    public Direccion(string linea1
        , string linea2
        , string provincia
        , string ciudad
        , string pais
        , string codigoZip
        , double latitud
        , double longitud
        , string detalle=""
        , bool direccionCorrecta=true)
    {
        Linea1 = linea1;
        Linea2 = linea2;
        Provincia = provincia;
        Ciudad = ciudad;
        Pais = pais;
        CodigoZip = codigoZip;
        Latitud = latitud;
        Longitud = longitud;
        // The detalle argument is what ends up in Descripcion.
        Descripcion = detalle;
        DireccionCorrecta = direccionCorrecta;
    }

    public string Linea1 { get; }
    public string Linea2 { get; }
    public string Provincia { get; }
    public string Ciudad { get; }
    public string Pais { get; }
    public string CodigoZip { get; }
    public double Latitud { get; }
    public double Longitud { get; }
    public string Descripcion { get; }
    public bool DireccionCorrecta { get; }

    public override string ToString()
    {
        var linea1 = Linea1;
        // Linea2 is joined only when it has visible text, so a blank second line adds no empty ",
        // " segment.
        if(!string.IsNullOrWhiteSpace(Linea2))
            linea1 += $", {Linea2}";
        // Coordinates, Descripcion and DireccionCorrecta are left out of this printed form.
        return $"{linea1}, {Provincia}, {Ciudad}, {Pais}. {CodigoZip}";
    }

}
