/*
 * Checks a string against a regular expression and length bounds in the constructor and keeps the
 * matched text. Each failed check throws ExcepcionRegexValueObject carrying its reason code. The
 * derived records only forward their arguments here.
 */
using Valvidor.Excepciones;
using System;
using System.Text.RegularExpressions;

namespace Valvidor.Comun.ValueObjects;

public record RegexValueObject
{
    /// <summary>
    /// Both fields take part in record equality, so the same text validated with different patterns
    /// compares unequal.
    /// </summary>
    private readonly string _value;
    private readonly string _regex;
    public RegexValueObject(string regex, string value, int minLength, int maxLength)
    {
        if(string.IsNullOrWhiteSpace(value))
            throw new ExcepcionRegexValueObject(ExcepcionRegexValueObjecEnum.ValorVacio);

        if(string.IsNullOrWhiteSpace(regex))
            throw new ExcepcionRegexValueObject(ExcepcionRegexValueObjecEnum.ExpresionRegularVacio);

        if(minLength <= 0)
            throw new ExcepcionRegexValueObject(ExcepcionRegexValueObjecEnum.ParamLongitudMinimaDebeSerMayorACero);
        if (maxLength <= 0)
            throw new ExcepcionRegexValueObject(ExcepcionRegexValueObjecEnum.ParamLongitudMaximaDebeSerMayorACero);

        // Trimming comes before the length checks, so "  abc  " counts as length 3.
        value = value.Trim();
        if(value.Length > maxLength)
            throw new ExcepcionRegexValueObject(ExcepcionRegexValueObjecEnum.ExcedeLongitudMaxima);
        if(value.Length < minLength)
            throw new ExcepcionRegexValueObject(ExcepcionRegexValueObjecEnum.NoAlcanzaLongitudMinima);
        
        regex = regex.Trim();
        
        // Matching ignores case, and a pattern without anchors can succeed on only part of the
        // input.
        var coincidencia = System.Text.RegularExpressions.Regex.Match(value, regex, RegexOptions.IgnoreCase);

        if(!coincidencia.Success)
            throw new ExcepcionRegexValueObject(ExcepcionRegexValueObjecEnum.NoCumpleConFormato);

        _regex = regex;
        // Stores the matched text, which equals the whole trimmed input only when the pattern
        // spans it.
        _value = coincidencia.Value;
    }

    public string Regex => _regex;

    public static implicit operator string(RegexValueObject regexValueObject) => regexValueObject._value;

    public override string ToString()
    {
        return _value;
    }
}
