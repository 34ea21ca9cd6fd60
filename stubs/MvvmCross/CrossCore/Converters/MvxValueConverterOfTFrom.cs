// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
namespace Cirrious.CrossCore.Converters
{
    /// <summary>
    /// Typed converter base whose result is an object.
    /// </summary>
    public abstract class MvxValueConverter<TFrom> : MvxValueConverter<TFrom, object>
    {
    }
}
