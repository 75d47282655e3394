// Stand-in for the step of the .NET Framework runtime on Windows that Mono lacks: creating the
// event provider that an event interface's ComEventInterface attribute names, for a COM object.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WelraVan.Stubs
{
    public static class ComEvents
    {
        /// <summary>
        /// Creates the provider of TEvent (such as __xnDialogs_Event) for the component object and
        /// returns it as TEvent.
        /// </summary>
        public static TEvent CreateProvider<TEvent>(object component) where TEvent : class
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { component }, null);
        }
    }
}
