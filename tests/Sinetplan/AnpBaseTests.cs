/*
 * Uses xUnit to check the change-notification and validation behaviour of the domain base classes.
 * The tests check that a property-change event fires only when a value really changes, and that
 * RemoveAllEvents detaches every subscriber. They also check that error checks drive
 * ErrorsChanged, HasErrors, HasPropertyErrors and GetErrors. The nested Validated subclass returns
 * whatever list the test put in Errors, so each test decides the outcome of validation directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Sinetplan.Domain.Common;
using Xunit;

namespace Dorroro.Tests
{
    public class AnpBaseTests
    {
        /// <summary>
        /// Reports the errors that the test sets for a property.
        /// </summary>
        private class Validated : AnpBaseValidationExtended
        {
            /// <summary>
            /// Each test sets this list before calling OnErrorsChanged. Replacing it with an empty
            /// list makes the next check report no errors.
            /// </summary>
            public List<string> Errors { get; set; }

            protected override List<string> CheckPropertyForErrors(string propertyName) => this.Errors;
        }

        [Fact]
        public void IsActiveNotifiesOnlyWhenItChanges()
        {
            var thresholds = new AnpUtilizationThresholds();
            var raised = new List<string>();
            thresholds.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            thresholds.IsActive = true;
            // The second assignment sets the same value, so it must raise nothing, which is why
            // the expected list holds a single name.
            thresholds.IsActive = true;

            Assert.Equal(new[] { "IsActive" }, raised);
        }

        [Fact]
        public void RemoveAllEventsDetachesTheHandlers()
        {
            var thresholds = new AnpUtilizationThresholds();
            var raised = 0;
            PropertyChangedEventHandler handler = (s, e) => raised++;
            thresholds.PropertyChanged += handler;
            // The same handler is subscribed twice, so any surviving subscription would leave
            // raised at 1 or 2; expecting 0 shows both were removed.
            thresholds.PropertyChanged += handler;

            thresholds.RemoveAllEvents();
            thresholds.IsActive = true;

            Assert.Equal(0, raised);
        }

        [Fact]
        public void CheckedErrorsRaiseErrorsChangedAndHasErrorsUntilTheyAreGone()
        {
            var validated = new Validated { Errors = new List<string> { "too long" } };
            var changed = new List<string>();
            validated.ErrorsChanged += (s, e) => changed.Add(e.PropertyName);

            // This runs the override's check for "Name", which finds "too long", and raises
            // ErrorsChanged with that property name.
            validated.OnErrorsChanged("Name");

            Assert.Equal(new[] { "Name" }, changed);
            Assert.True(validated.HasErrors);
            Assert.True(validated.HasPropertyErrors("Name"));
            Assert.Equal(new[] { "too long" }, validated.GetErrors("Name"));

            validated.Errors = new List<string>();
            // Checking again with an empty list clears the errors stored for "Name", so HasErrors
            // turns false.
            validated.OnErrorsChanged("Name");

            Assert.False(validated.HasErrors);
            Assert.False(validated.HasPropertyErrors("Name"));
        }

        [Fact]
        public void SetErrorToPropertyRaisesErrorsChangedAndIgnoresAnEmptyList()
        {
            var validated = new Validated();
            var changed = new List<string>();
            validated.ErrorsChanged += (s, e) => changed.Add(e.PropertyName);

            // An empty error list raises no event, so changed stays empty until a list with an
            // entry is set.
            validated.SetErrorToProperty("Rate", new List<string>());
            Assert.Empty(changed);

            validated.SetErrorToProperty("Rate", new List<string> { "negative" });

            Assert.Equal(new[] { "Rate" }, changed);
            Assert.True(validated.HasErrors);
        }

        [Fact]
        public void HasPropertyErrorsThrowsForAPropertyNeverCheckedAndForAnEmptyName()
        {
            var validated = new Validated();

            // "Name" was never checked on this fresh instance, so ArgumentException is thrown; an
            // empty name gives ArgumentNullException instead.
            Assert.Throws<ArgumentException>(() => validated.HasPropertyErrors("Name"));
            Assert.Throws<ArgumentNullException>(() => validated.HasPropertyErrors(""));
        }
    }
}
