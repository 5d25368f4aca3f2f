// Stand-in for the runtime's COM support: it creates the event provider that an event interface's
// ComEventInterface attribute names, with the component as its container.
namespace WelraVan.Stubs {
    using System;
    using System.Runtime.InteropServices;

    public static class ComEvents {
        public static TEvents Connect<TEvents>(object source) {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
            return (TEvents) Activator.CreateInstance(attribute.EventProvider, source);
        }
    }
}
