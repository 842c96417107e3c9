namespace Simulador3
{
    /// <summary>
    /// Mode chosen in the start window.
    /// </summary>
    public enum TipoEjecución
    {
        Training,
        Test,
        Schools,
        Exhibition,
        OfficialCompetition
    }
}
