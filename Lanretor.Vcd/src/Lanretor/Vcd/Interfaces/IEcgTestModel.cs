namespace Lanretor.Vcd.Interfaces
{
    /// <summary>
    /// Marks an ECG test.
    /// </summary>
    public interface IEcgTestModel
    {
    }
}
