// Small replacement for Microsoft.Xaml.Behaviors.Wpf, which the registry does not serve: the attached
// triggers that PeldeDex's XAML uses and the action that its preloader constructs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors.Media")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            if (obj.GetValue(TriggersProperty) is not TriggerCollection triggers)
            {
                triggers = new TriggerCollection(obj);
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    /// <summary>Attaches each trigger added to it to the element that holds the collection.</summary>
    public class TriggerCollection : Collection<EventTrigger>
    {
        private readonly DependencyObject _associatedObject;
        internal TriggerCollection(DependencyObject associatedObject) { _associatedObject = associatedObject; }

        /// <summary>
        /// In this stub a removed trigger keeps its handler attached, while the library's
        /// collection detaches removed triggers.
        /// </summary>
        protected override void InsertItem(int index, EventTrigger item)
        {
            base.InsertItem(index, item);
            item.Attach(_associatedObject);
        }
    }

    public class EventTrigger
    {
        /// <summary>
        /// EventName has no default here, so a trigger added without one fails because GetEvent
        /// throws on null. The library's EventTrigger defaults to Loaded.
        /// </summary>
        public string EventName { get; set; }
        public List<TriggerAction> Actions { get; } = new List<TriggerAction>();

        internal void Attach(DependencyObject associatedObject)
        {
            EventInfo eventInfo = associatedObject.GetType().GetEvent(EventName);
            eventInfo.AddEventHandler(associatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, this,
                typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance)));
        }

        private void OnEvent(object sender, EventArgs eventArgs)
        {
            foreach (TriggerAction action in Actions)
                action.Invoke(eventArgs);
        }
    }

    public abstract class TriggerAction
    {
        protected internal abstract void Invoke(object parameter);
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction : TriggerAction
    {
        public Uri Source { get; set; }

        protected internal override void Invoke(object parameter)
        {
            var player = new MediaPlayer();
            player.Open(Source);
            player.Play();
        }
    }
}
