// Stand-in for the component's timer object (the component is not on this machine): each call to
// RaiseOnTimer is one tick, raised on every sink advised on its connection point.
namespace WelraVan.Stubs
{
    public class xnTimerClass : ConnectionPointContainer
    {
        public xnTimerClass() : base(typeof(__xnTimer))
        {
        }

        public void RaiseOnTimer()
        {
            foreach (__xnTimer sink in Point.Sinks) sink.OnTimer();
        }
    }
}
