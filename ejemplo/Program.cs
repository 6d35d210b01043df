/*
 * Builds one of each value object from sample data and prints it, then shows that a mobile number
 * not starting with 09 is rejected by catching the thrown exception.
 */
using System;
using Valvidor.Comun.ValueObjects;
using Valvidor.Excepciones;

Console.WriteLine(new CorreoElectronico(@"^[\w.+-]+@[\w-]+(\.[\w-]+)+$", "ana@ejemplo.com", 5, 100));
Console.WriteLine(new Identificacion(@"^\d{10}$", "1712345678", 10, 10));
Console.WriteLine(new NumeroCelular(@"^09\d{8}$", "0991234567", 10, 10));
Console.WriteLine(new ProtocolUrl("https://www.ejemplo.com/inicio"));
Console.WriteLine(Dinero.Build(1234.5m).ToString());
Console.WriteLine(new Direccion("Av 1", "", "Pichincha", "Quito", "Ecuador", "170150", -0.18, -78.47));

try
{
    new NumeroCelular(@"^09\d{8}$", "0812345678", 10, 10);
}
catch(ExcepcionRegexValueObject ex)
{
    Console.WriteLine($"Rechazado: {ex.Message}");
}
