using System;

namespace Belrelor
{
    public sealed partial class ManagedPWS
    {
        ~ManagedPWS()
        {
            // Goes through OnFinalize, which destroys the PWS only when it is owned and not yet
            // released.
            Dispose(false);
        }

        /// <summary>How many operations are using this PWS.</summary>
        public int InUse { get; set; }

        /// <summary>The calling thread's current PWS (not owned: disposing it leaves the PWS alive).</summary>
        public static unsafe ManagedPWS GetCurrent()
        {
            screen_c* current = null;
            Module1.GetPWS(&current);
            return new ManagedPWS(current, false);
        }

        /// <summary>Creates a new PWS under <paramref name="parent"/>; it is destroyed when the returned object is disposed.</summary>
        public static unsafe ManagedPWS Create(ManagedPWS parent)
        {
            screen_c* pws = Module1.CreatePWS(parent != null ? parent.pws : null);
            return new ManagedPWS(pws, true);
        }

        private unsafe void Cleanup(bool disposing)
        {
            // The pointer is cleared whether or not it was owned, so a second call does nothing.
            if (pws != null && ownsPWS)
            {
                Module1.DestroyPWS(pws, null);
            }
            pws = null;
        }
    }
}
