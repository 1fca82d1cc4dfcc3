/*
 * Two small helper types. MLSegment holds two lists of doubles that are created once and handed
 * out by reference, so callers fill them in place. DatabaseServicesExtension is a disposable type
 * with a private constructor whose cleanup does nothing at this level.
 */
using System;
using System.Collections.Generic;

namespace LanlaZa.Internal
{
    public class MLSegment
    {
        private List<double> m_AreaFillParameters;
        private List<double> m_SegParameters;

        private void Initialize()
        {
            m_AreaFillParameters = new List<double>();
            m_SegParameters = new List<double>();
        }

        public MLSegment()
        {
            Initialize();
        }

        public List<double> AreaFillParameters
        {
            get
            {
                return m_AreaFillParameters;
            }
        }

        public List<double> SegParameter
        {
            get
            {
                return m_SegParameters;
            }
        }
    }

    public class DatabaseServicesExtension : IDisposable
    {
        /// <summary>
        /// Private, so no code outside this class can create an instance.
        /// </summary>
        private DatabaseServicesExtension()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
