/*
 * Binds a list of visit records to an Android list view. GetView reuses the recycled row when one
 * is offered and inflates the card layout only when none is, then fills four labelled text fields
 * from the record at that position. Attended visits get a dark green background and all others
 * dark blue. Count and the indexer read the same list reference held from construction.
 */
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;


namespace DraveRel
{
    public class visitasrowadapter : BaseAdapter<visitas>
    {
        readonly IList<visitas> _items;
        readonly Context _context;


        public visitasrowadapter(Context context, IList<visitas> items) : base()
        {
            _items = items;
            _context = context;

        }

        /// <summary>
        /// The position doubles as the id, so an item's id changes whenever earlier items are added
        /// or removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];
            View row = convertView;


            // A recycled row still shows another record's values, which is why every field and the
            // background are set again below.
            if (row == null)
            {
                var inflater = LayoutInflater.FromContext(_context);
                row = inflater.Inflate(Resource.Layout.layout_list_row_cardview, parent, false);
            }

            // The date is shown as two-digit day/month/year with 24-hour hours and minutes.
            row.FindViewById<TextView>(Resource.Id.textVisitaData).Text = "Data/Hora: " + item.data.ToString("dd/MM/yyyy HH:mm");
            row.FindViewById<TextView>(Resource.Id.textVisitaCliente).Text = "Cliente: " + item.cliente;
            row.FindViewById<TextView>(Resource.Id.textVisitaLocal).Text = "Endereço: " + item.endereco;
            row.FindViewById<TextView>(Resource.Id.textVisitaSetor).Text = "Setor: " + item.setor;
            // Both branches set a colour; without the else branch a reused row could keep the
            // green of an earlier attended visit.
            if (item.atendido)
            {
                row.FindViewById<LinearLayout>(Resource.Id.mainLayout).SetBackgroundColor(Android.Graphics.Color.DarkGreen);
            }
            else
            {
                row.FindViewById<LinearLayout>(Resource.Id.mainLayout).SetBackgroundColor(Android.Graphics.Color.DarkBlue);
            }
            return row;
        }

        public override int Count
        {
            get
            {
                // Any exception while reading the count, such as a null list, is logged and
                // reported as zero rows, so the view shows empty.
                try
                {
                    return _items.Count;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    return 0;
                }

            }
        }

        public override visitas this[int position]
        {
            get { return _items[position]; }
        }

    }
}
