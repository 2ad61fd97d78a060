/*
 * Runs the activity against the shared database file and checks two rules: inserting a stored id
 * again throws SQLiteException, and an uncountable list gives zero rows.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using Android.Content;
using SQLite;
using Xunit;

namespace DraveRel
{
    public class Tests
    {
        [Fact]
        public void TheStartShowsEachVisitAsACard()
        {
            // This is the same file the activity opens, and InsertOrReplace keeps reruns from
            // failing on ids that earlier runs left behind.
            var db = new SQLiteConnection(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "visitas.db"));
            db.CreateTable<visitas>();
            db.InsertOrReplace(new visitas { id = 1, data = new DateTime(2020, 3, 5, 14, 30, 0), cliente = "Ana", endereco = "Rua A", setor = "Norte", atendido = true });
            // With no date and atendido false, the card shows 01/01/0001 00:00 and turns DarkBlue.
            db.InsertOrReplace(new visitas { id = 2, cliente = "Bia", endereco = "Rua B", setor = "Sul" });
            var activity = new MainActivity();
            activity.Launch();

            var row = activity.ListAdapter.GetView(0, null, null);
            Assert.Equal("Data/Hora: 05/03/2020 14:30 | Cliente: Ana | Endereço: Rua A | Setor: Norte | DarkGreen", row.ToString());
            // The return value is ignored, so the next assert passes only if the adapter refills
            // the view passed in.
            activity.ListAdapter.GetView(1, row, null);
            Assert.Equal("Data/Hora: 01/01/0001 00:00 | Cliente: Bia | Endereço: Rua B | Setor: Sul | DarkBlue", row.ToString());
        }

        [Fact]
        public void StoringAStoredIdAgainThrows()
        {
            var db = new SQLiteConnection(":memory:");
            db.CreateTable<visitas>();
            db.Insert(new visitas { id = 1 });
            Assert.Throws<SQLiteException>(() => db.Insert(new visitas { id = 1 }));
        }

        [Fact]
        public void CountIsZeroWhenTheListCountThrows()
        {
            Assert.Equal(0, new visitasrowadapter(new Context(), default(ImmutableArray<visitas>)).Count);
        }
    }
}
