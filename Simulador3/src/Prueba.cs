namespace Simulador3
{
    /// <summary>
    /// Disciplines; ConfiguraciónCompetición.NombrePrueba gives each one's display name.
    /// </summary>
    public enum Prueba
    {
        Decimal1Second,
        Decimal4Seconds,
        ColorShapes,
        Binary1Second,
        Binary4Seconds,
        Matrix,
        Decimal05Seconds,
        Decimal2Seconds,
        Decimal3Seconds,
        Binary05Seconds,
        Binary2Seconds,
        Binary3Seconds,
        Dec100,
        Bin100
    }
}
