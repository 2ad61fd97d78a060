// Stand-in for Android, which does not run here; its Main plays the device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Java.Nio
{
}

namespace Android.Animation
{
}

namespace Android.Content.Res
{
}

namespace Android.Graphics.Drawables
{
}

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.Graphics
{
    public enum Color
    {
        DarkGreen,
        DarkBlue
    }
}

namespace Android.Views
{
    public class View
    {
        public Dictionary<int, View> Views { get; } = new();
        public Graphics.Color? BackgroundColor { get; private set; }

        /// <summary>
        /// For an id that has no view yet, this stub creates, stores and returns a new T, unlike
        /// Android, which returns null.
        /// </summary>
        public T FindViewById<T>(int id) where T : View, new()
        {
            return (T)(Views.TryGetValue(id, out var view) ? view : Views[id] = new T());
        }

        public void SetBackgroundColor(Graphics.Color color)
        {
            BackgroundColor = color;
        }

        public override string ToString()
        {
            return string.Join(" | ", Views.Values.Select(view => (view as Widget.TextView)?.Text ?? view.BackgroundColor.ToString()));
        }
    }

    public class ViewGroup : View
    {
    }

    public class LayoutInflater
    {
        public static LayoutInflater FromContext(Content.Context context)
        {
            return new LayoutInflater();
        }

        /// <summary>
        /// This stub ignores the resource, root and attach flag and returns an empty View, unlike
        /// Android, which builds the layout's view tree.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            return new View();
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public string Text { get; set; }
    }

    public class LinearLayout : ViewGroup
    {
    }

    public abstract class BaseAdapter
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
    }

    public class ListActivity : Content.Context
    {
        public Widget.BaseAdapter ListAdapter { get; set; }

        protected virtual void OnCreate(OS.Bundle savedInstanceState)
        {
        }

        public void Launch()
        {
            OnCreate(null);
        }

        static void Main()
        {
            var activity = (ListActivity)Activator.CreateInstance(typeof(ListActivity).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
            activity.Launch();
            Views.View row = null;
            for (var position = 0; position < activity.ListAdapter.Count; position++)
            {
                row = activity.ListAdapter.GetView(position, row, null);
                Console.WriteLine(row);
            }
        }
    }
}
