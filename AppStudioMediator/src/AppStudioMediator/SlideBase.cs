using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Expression.DesignModel;


namespace AppStudioMediator
{
    /// <summary>
    /// Base class for slides.
    /// </summary>
    internal abstract class SlideBase : ISlideManaged, Quark.Infrastructure.Interfaces.Slide, IDisposable
    {
        #region "Fields: Native Slide"

        protected unsafe ISlide* mSlide;
        #endregion

        #region "Helpers: PropertyChange"

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Subclasses call this after a change; no property name is passed, so listeners should
        /// re-read the slide.
        /// </summary>
        protected void NotifyPropertyChanged()
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(""));
            }
        }

        /// <summary>
        /// Notification for changes in the action collection
        /// </summary>
        protected void OnActionsChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change in the action collection is raised as a change of this slide, so
            // listeners only need to subscribe to the slide.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(""));
            }
        }

        #endregion

        #region "Public Methods: Infrastructure.Interfaces.Slide"

        /// <summary>
        /// Returns the slide's unmanaged interface pointer.
        /// </summary>
        public unsafe override ISlide* GetBase()
        {
            return this.mSlide;
        }

        /// <summary>
        /// Gets the SwipeAction of the slide.
        /// </summary>
        protected Quark.Infrastructure.Interfaces.IActionCollection mSwipeActions;

        /// <summary>
        /// The element that owns this slide.
        /// </summary>
        protected Element mSlideOwner;

        /// <summary>
        /// Gets the Quark.Managed.InteractivityBase object that handles Interactivity for this instance.
        /// </summary>
        protected Quark.Managed.InteractivityBase mInteractivity;
        
        #endregion

        #region "Abstract Properties"

        public abstract String Description { get; }
        public abstract String SourcePath { get; }
        public abstract String PreviewPath { get; }
        public abstract Quark.Infrastructure.Interfaces.DataSourceType SourceType { get; }

        #endregion

        #region "Abstract Methods"

        public abstract void OpenSlideForEdit();
        
        #endregion
        

        #region "Protected Methods"

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // True comes from the public Dispose(); either branch leaves the swipe actions, owner
            // and interactivity null.
            if (disposing)
            {
                this.DisposeSlideBase();
            }
            else
            {
                this.FinalizeSlideBase();
            }
        }
        
        /// <summary>
        /// Returns the data provider for this slide
        /// </summary>
        internal abstract uint GetEffectiveDataProvider();

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Releases the swipe actions and drops the references held by this slide.
        /// </summary>
        private void DisposeSlideBase()
        {
            // Copying to a local and then clearing the field makes a second call skip the
            // collection, so it is disposed at most once.
            Quark.Infrastructure.Interfaces.IActionCollection swipeActions = this.mSwipeActions;
            if (swipeActions != null)
            {
                ((IDisposable)swipeActions).Dispose();
                this.mSwipeActions = null;
            }
            // The owner and interactivity are only dereferenced here, not disposed; this slide
            // does not dispose them.
            this.mSlideOwner = null;
            this.mInteractivity = null;
        }

        /// <summary>
        /// Cleanup performed when the slide is finalized.
        /// </summary>
        private void FinalizeSlideBase()
        {
            // Same steps as the dispose path: the swipe actions are disposed once and the three
            // references are cleared.
            Quark.Infrastructure.Interfaces.IActionCollection swipeActions = this.mSwipeActions;
            if (swipeActions != null)
            {
                ((IDisposable)swipeActions).Dispose();
                this.mSwipeActions = null;
            }
            this.mSlideOwner = null;
            this.mInteractivity = null;
        }

        #endregion

        #region "Public Methods: IDisposable"

        public void Dispose()
        {
            // Call the first overload of Dispose that also has a bool parameter of true.
            this.Dispose(true);
            // Cleanup is done, so the runtime is told not to call a finalizer for this object.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
