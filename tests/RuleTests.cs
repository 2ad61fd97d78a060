using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using SQLite;
using Xunit;

namespace DraveRel
{
    public class UnreadableList : DispatchProxy
    {
        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            throw new InvalidOperationException("unreadable");
        }
    }

    public class RuleTests
    {
        [Fact]
        public void StoringAStoredIdAgainThrows()
        {
            using (var db = new SQLiteConnection(":memory:"))
            {
                db.CreateTable<visitas>();
                db.Insert(new visitas { id = 1 });
                Assert.Throws<SQLiteException>(() => db.Insert(new visitas { id = 1 }));
            }
        }

        [Fact]
        public void CountIsZeroWhenTheListCountThrows()
        {
            var items = DispatchProxy.Create<IList<visitas>, UnreadableList>();
            Assert.Equal(0, new visitasrowadapter(new Context(), items).Count);
        }
    }
}
