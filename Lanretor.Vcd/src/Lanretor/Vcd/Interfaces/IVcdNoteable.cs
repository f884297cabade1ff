namespace Lanretor.Vcd.Interfaces
{
    /// <summary>
    /// Marks a model that carries notes.
    /// </summary>
    public interface IVcdNoteable
    {
    }
}
