namespace Evlatia.Charon.Client.Models;


/// <summary>
/// Record equality also compares runtime type, so different permission types are never equal.
/// </summary>
public abstract record Permission()
{
}
