using System.Runtime.CompilerServices;

namespace Tiger.app.Presenters
{
    /// <summary>
    /// Handler type for device replies delivered as NetEventArgs.
    /// </summary>
    public delegate void DanteResHandle(bas.Manager.NetEventArgs danteResArgs);
    /// <summary>
    /// T must be a reference type so that Model can be null before data is bound.
    /// </summary>
    public interface IView<T>
        where T : class 
    {
        /// <summary>
        /// Data binding
        /// </summary>
        T Model { get; set; }
        void BindingData(T model);
    }
    /// <summary>
    /// Presenter over a view of T; the presenter binds the view's model when it is built.
    /// </summary>
    public interface IPresention<T>
        where T : class
    {
    }
}
