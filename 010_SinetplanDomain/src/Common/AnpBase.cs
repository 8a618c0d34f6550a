namespace Sinetplan.Domain.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Base for model objects with change notification. Subscribers are tracked so that they can
    /// all be detached at once.
    /// </summary>
    public class AnpBase : INotifyPropertyChanged
    {

        /// <summary>
        /// Keeps the handlers out of binary serialisation so that subscribers are not serialised
        /// along with the model.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler InternalPropertyChanged;
        /// <summary>
        /// Each add is also recorded in delegates; only handlers added through this event are
        /// removed by RemoveAllEvents.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.InternalPropertyChanged += value;
                // Adding the same handler twice records it twice, matching the two invocations it
                // gets.
                this.delegates.Add(value);
            }
            remove
            {
                this.InternalPropertyChanged -= value;
                this.delegates.Remove(value);

            }
        }


        /// <summary>
        /// Detaches every handler added through PropertyChanged, e.g. before the object is dropped,
        /// so it no longer keeps its subscribers in the event list.
        /// </summary>
        public void RemoveAllEvents()
        {
            foreach (var eventDelegate in this.delegates)
            {
                this.InternalPropertyChanged -= eventDelegate;
            }

            this.delegates.Clear();
        }

        private readonly List<PropertyChangedEventHandler> delegates = new List<PropertyChangedEventHandler>();

        private bool isActive;

        [XmlIgnore]
        public bool IsActive
        {
            get => this.isActive;
            set
            {
                // Setting the same value raises no notification.
                if (this.isActive == value)
                {
                    return;
                }

                this.isActive = value;
                this.OnPropertyChanged();
            }
        }

        protected AnpBase()
        {
        }

        /// <summary>
        ///     Warns the developer if this object does not have
        ///     a public property with the specified name. This
        ///     method does not exist in a Release build.
        /// </summary>
        /// <param name="propertyName"></param>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                var msg = "Invalid property name: " + propertyName;
                if (this.ThrowOnInvalidPropertyName)
                {
                    throw new NotSupportedException(msg);
                }
            }
        }

        /// <summary>
        ///     Returns whether an exception is thrown
        ///     when an invalid property name is passed to the VerifyPropertyName method.
        ///     The default value is false, but subclasses used by unit tests might
        ///     override this property's getter to return true.
        /// </summary>
        protected virtual bool ThrowOnInvalidPropertyName { get; private set; }

        /// <summary>
        ///     Raised when a property on this object has a new value.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Get a handle for the event to avoid threading issues.
            var handler = this.InternalPropertyChanged;
            // With no subscribers the event args are never allocated.
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        /// <summary>
        /// OnDispose runs while handlers are still attached, so notifications it raises still reach
        /// subscribers.
        /// </summary>
        public void Dispose()
        {
            this.OnDispose();
            this.RemoveAllEvents();
        }

        /// <summary>
        /// Clears all events
        /// </summary>
        public void Test()
        {
            // Handlers are only listed when at least one is attached; all are removed in either
            // case.
            if (this.InternalPropertyChanged != null)
            {
                foreach (var eventDelegate in this.delegates)
                {
                    if (eventDelegate != null)
                    {
                        Console.WriteLine(eventDelegate.Method);
                    }
                }
            }

            this.RemoveAllEvents();
        }

        protected virtual void OnDispose()
        {
        }
    }

}
