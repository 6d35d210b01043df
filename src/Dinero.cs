/*
 * Wraps a decimal amount, and Build, Load and the implicit conversion from decimal all store it
 * unchanged. The implicit conversion to decimal reads it back, and ToString prints it with group
 * separators and two decimals.
 */
namespace Valvidor.Comun.ValueObjects;

public sealed record Dinero
{
    private readonly decimal _value;

    private Dinero(decimal money)
    {
        _value = money;
    }

    public static Dinero Build(decimal money)
    {
        return new Dinero(money); 
    }

    public static Dinero Load(decimal money)
    {
        return new Dinero(money);
    }

    public static implicit operator decimal(Dinero money) => money._value;

    public static implicit operator Dinero(decimal money) => Build(money);

    public override string ToString()
    {
        return ToCurrencyString();
    }

    private string ToCurrencyString()
    {
        // Uses the current culture's separators, so 1234.5 prints as "1,234.50" under an English
        // culture.
        return _value.ToString("#,##0.00");
    }
}
