// A plain stand-in for the Android platform, which does not run here: only the members that DraveRel calls.
using System.Collections.Generic;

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
        public Dictionary<int, View> Views { get; } = new Dictionary<int, View>();
        public Android.Graphics.Color? BackgroundColor { get; private set; }

        public T FindViewById<T>(int id) where T : View, new()
        {
            if (!Views.ContainsKey(id))
            {
                Views[id] = new T();
            }
            return (T)Views[id];
        }

        public void SetBackgroundColor(Android.Graphics.Color color)
        {
            BackgroundColor = color;
        }
    }

    public class ViewGroup : View
    {
    }

    public class LayoutInflater
    {
        public static LayoutInflater FromContext(Android.Content.Context context)
        {
            return new LayoutInflater();
        }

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
