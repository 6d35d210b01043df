/*
 * Email value object whose caller supplies the pattern and length bounds that RegexValueObject
 * checks on construction.
 */
namespace Valvidor.Comun.ValueObjects;

public sealed record CorreoElectronico: RegexValueObject
{
    public CorreoElectronico(string regex, string correoElectronico, int minLength, int maxLength) : base(regex, correoElectronico, minLength, maxLength)
    {
    }

    public override string ToString() => base.ToString();
}
