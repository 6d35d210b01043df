using System;

namespace Valvidor.Excepciones;

/// <summary>
/// The code's member name is the Message, e.g. "NoCumpleConFormato".
/// </summary>
public class ExcepcionRegexValueObject : Exception
{
    public ExcepcionRegexValueObject(ExcepcionRegexValueObjecEnum codigo) : base(codigo.ToString())
    {
    }
}
