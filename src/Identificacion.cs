/*
 * Identification value object whose pattern and length bounds come from the caller and are checked
 * by RegexValueObject.
 */
namespace Valvidor.Comun.ValueObjects;

public sealed record Identificacion:RegexValueObject
{
    public Identificacion(string regex, string identificacion, int minLength, int maxLength) : base(regex, identificacion, minLength, maxLength)
    {
    }

    public override string ToString() => base.ToString();
}
