using System;
using System.Collections.Generic;

namespace Siemens.Automation.OMSPlus.Managed
{
    internal partial class IMemberEnumerator<T> : IEnumerator<T> where T : IMemberBase
    {
        /// <summary>
        /// Lazily fills in the member's type data on first read and caches it in VTS, so later
        /// reads return the same member without copying again.
        /// </summary>
        public T Current
        {
            get
            {
                bool flag = this.m_Current == null;
                T result;
                if (flag)
                {
                    result = (T)(object)null;
                }
                else
                {
                    InternalVariableTypeSmall internalVariableTypeSmall;
                    bool flag2 = this.m_Current.VTS != null;
                    if (flag2)
                    {
                        result = (T)(object)this.m_Current;
                    }
                    else
                    {
                        internalVariableTypeSmall = this.m_Iterator.CopyCurrent();
                        bool flag3 = null == internalVariableTypeSmall;
                        if (flag3)
                        {
                            // If the cursor cannot supply type data, the current member is dropped
                            // and this read and every later read before the next MoveNext return
                            // null.
                            this.m_Current = null;
                            result = (T)(object)this.m_Current;
                        }
                        else
                        {
                            this.m_Current.VTS = internalVariableTypeSmall;
                            result = (T)(object)this.m_Current;
                        }
                    }
                }
                return result;
            }
        }

        public object Current2
        {
            get
            {
                return this.Current;
            }
        }

        /// <summary>
        /// The non-generic IEnumerator path goes through Current2, so it runs the same lazy load as
        /// the generic Current.
        /// </summary>
        object System.Collections.IEnumerator.Current
        {
            get
            {
                return this.Current2;
            }
        }

        public IMemberEnumerator(TypeInfo typeInfo)
        {
            this.m_TypeInfo = typeInfo;
        }

        private void DisposeFinalize()
        {
            this.ReleaseResources();
        }

        private void ReleaseResources()
        {
            bool flag2 = this.m_Iterator != null;
            if (flag2)
            {
                this.m_Iterator.Dispose();
            }
            // Clearing the type info makes any later MoveNext return false, unlike Reset, which
            // keeps it so enumeration can start over.
            this.m_TypeInfo = null;
            this.m_AfterFirstMoveNext = false;
            this.m_Iterator = null;
            this.m_Current = null;
        }

        /// <summary>
        /// The first call asks the type info for a fresh cursor; later calls advance the existing
        /// one. Either way, entries that yield no member are skipped until one is found or the
        /// cursor runs out.
        /// </summary>
        public virtual bool MoveNext()
        {
            this.m_Current = null;
            bool flag = !this.m_AfterFirstMoveNext;
            if (flag)
            {
                bool flag2 = null == this.m_TypeInfo;
                if (flag2)
                {
                    return false;
                }
                this.m_AfterFirstMoveNext = true;
                this.m_Iterator = this.m_TypeInfo.GetFirst();
                bool flag3 = null == this.m_Iterator;
                if (flag3)
                {
                    return false;
                }
            }
            else
            {
                bool flag4 = null == this.m_Iterator;
                if (flag4)
                {
                    return false;
                }
                bool flag5 = !this.m_Iterator.Advance();
                if (flag5)
                {
                    return false;
                }
            }
            // The cursor is already positioned here, so the first candidate is checked before
            // advancing again.
            do
            {
                this.m_Current = this.CreateSeekedType();
                bool flag6 = null != this.m_Current;
                if (flag6)
                {
                    return true;
                }
            }
            while (this.m_Iterator.Advance());
            return false;
        }

        /// <summary>
        /// Releases the cursor but keeps the type info, so the next MoveNext starts again from the
        /// first member.
        /// </summary>
        public virtual void Reset()
        {
            bool flag = this.m_Iterator != null;
            if (flag)
            {
                this.m_Iterator.Dispose();
            }
            this.m_AfterFirstMoveNext = false;
            this.m_Iterator = null;
            this.m_Current = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            bool flag = disposing;
            if (flag)
            {
                this.DisposeFinalize();
            }
            else
            {
                this.ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
