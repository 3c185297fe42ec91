using System;

namespace LFPDriverUI.Model.Infrastructure.Configuration.Interfaces
{
    /// <summary>
    /// The context of a desktop window, which also knows the window's handle.
    /// </summary>
    public interface IDesktopContext : IContext
    {
        IntPtr ParentHandler { get; }
    }
}
