/*
 * On launch, opens or creates visitas.db in the personal folder, ensures the visitas table exists,
 * and lists every stored row as a card through a visitasrowadapter.
 */
using System.IO;
using Android.App;
using Android.OS;
using SQLite;

namespace DraveRel
{
    [Activity(MainLauncher = true)]
    public class MainActivity : ListActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var db = new SQLiteConnection(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "visitas.db"));
            db.CreateTable<visitas>();
            ListAdapter = new visitasrowadapter(this, db.Table<visitas>().ToList());
        }
    }
}
