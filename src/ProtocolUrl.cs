/*
 * URL value object with a fixed pattern that requires an http or https scheme and 10 to 11000
 * characters.
 */
namespace Valvidor.Comun.ValueObjects;

public sealed record ProtocolUrl: RegexValueObject
{
    public ProtocolUrl(string value) : base(@"^https?:\/\/(?:www\.)?[-a-zA-Z0-9@:%._\+~#=]{1,256}\.[a-zA-Z0-9()]{1,6}\b(?:[-a-zA-Z0-9()@:%_\+.~#?&\/=]*)$",
        value, 10, 11000)
    {
    }

    public override string ToString() => base.ToString();
}
