/*
 * Adds INotifyDataErrorInfo validation to AnpBase by keeping one error list per property name in
 * PropertyErrors. Subclasses supply CheckPropertyForErrors; OnErrorsChanged runs it for one
 * property, stores the result, then raises ErrorsChanged and a PropertyChanged for HasErrors.
 * SetErrorToProperty stores errors computed elsewhere through the same two notifications. A null
 * entry means the property was checked and has no errors, while a missing key means it was never
 * checked.
 */
namespace Sinetplan.Domain.Common
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    public abstract class AnpBaseValidationExtended : AnpBase, INotifyDataErrorInfo
    {
        private string toolTipErrorMessage;

        /// <summary>
        /// Starts with an empty handler, so the raise calls below need no null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = ((e, f) => { });

        [XmlIgnore]
        public string ToolTipErrorMessage
        {
            get => this.toolTipErrorMessage;

            set
            {
                this.toolTipErrorMessage = value;
                this.OnPropertyChanged(nameof(this.ToolTipErrorMessage));
            }
        }

        protected Dictionary<string, List<string>> PropertyErrors { get; set; }

        protected AnpBaseValidationExtended()
        {
            this.PropertyErrors = new Dictionary<string, List<string>>();
        }

        public bool HasErrors
        {
            get
            {
                bool retVal;
                lock (this.PropertyErrors)
                {
                    // Keys whose list was set to null do not count, so HasErrors turns false once
                    // every checked property has come back clean.
                    retVal = this.PropertyErrors.Keys.Any(key => this.PropertyErrors[key] != null);
                }

                return retVal;
            }
        }

        /// <summary>
        /// Returns the stored list, which is null for a property that passed its last check; it
        /// also returns null for an unknown or empty name.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (!string.IsNullOrEmpty(propertyName))
            {
                lock (this.PropertyErrors)
                {
                    if (this.PropertyErrors.ContainsKey(propertyName))
                    {
                        return this.PropertyErrors[propertyName];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Unlike GetErrors, this throws: ArgumentNullException for a null or empty name and
        /// ArgumentException for a property that was never checked.
        /// </summary>
        public bool HasPropertyErrors(string propertyName)
        {
            if (!string.IsNullOrEmpty(propertyName))
            {
                lock (this.PropertyErrors)
                {
                    if (this.PropertyErrors.ContainsKey(propertyName))
                    {
                        return this.PropertyErrors[propertyName] != null;
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        public void OnErrorsChanged([CallerMemberName] string propertyName = "")
        {
            var errors = this.CheckPropertyForErrors(propertyName);
            // An empty list is turned into null, so HasErrors and HasPropertyErrors see "no
            // errors" in only one form.
            if (errors != null && !errors.Any())
            {
                errors = null;
            }

            this.PropertyErrors[propertyName] = errors;
            ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
            this.OnPropertyChanged(nameof(this.HasErrors));
        }

        protected abstract List<string> CheckPropertyForErrors(string propertyName);

        /// <summary>
        /// Null, empty or blank input returns silently, so this method can only add errors;
        /// clearing a property goes through OnErrorsChanged.
        /// </summary>
        public void SetErrorToProperty(string propertyName, List<string> errors)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return;
            }

            if (errors == null)
            {
                return;
            }

            if (!errors.Any())
            {
                return;
            }

            this.PropertyErrors[propertyName] = errors;
            ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
            this.OnPropertyChanged(nameof(this.HasErrors));
        }
    }
}
