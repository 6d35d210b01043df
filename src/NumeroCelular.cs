/*
 * Mobile number value object, validated against a caller-given pattern and length range by
 * RegexValueObject.
 */
namespace Valvidor.Comun.ValueObjects;

public sealed record NumeroCelular: RegexValueObject
{
    public NumeroCelular(string regex, string numeroCelular,  int minLength, int maxLength) 
        : base(regex, numeroCelular, minLength, maxLength)
    {
    }

    public override string ToString() => base.ToString();
}
