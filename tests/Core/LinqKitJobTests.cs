using System;
using System.Linq;
using System.Linq.Expressions;
using OBDATEC.Core.LinqKit;
using Xunit;

namespace Tests.Core
{
    public class LinqKitJobTests
    {
        public class Person
        {
            public string Name { get; set; }
            public int Alter { get; set; }
        }

        [Fact]
        public void ErweiterteAbfrageLiefertDieselbenZeilenWieDieEinfache()
        {
            var personen = new[] { new Person { Name = "Anna", Alter = 34 }, new Person { Name = "Arne", Alter = 12 }, new Person { Name = "Bert", Alter = 50 }, new Person { Name = "Alma", Alter = 18 } };
            Expression<Func<Person, bool>> erwachsen = p => p.Alter >= 18;
            Expression<Func<Person, bool>> filter = p => erwachsen.Invoke(p) && p.Name.StartsWith("A");

            IQueryable<Person> erweitert = personen.AsQueryable().AsExpandable().Where(filter).OrderBy(p => p.Name);
            var einfach = personen.AsQueryable().Where(p => p.Alter >= 18 && p.Name.StartsWith("A")).OrderBy(p => p.Name).ToList();

            Assert.IsType<ExpandableQuery<Person>>(erweitert);
            Assert.DoesNotContain("Invoke", erweitert.Expression.ToString());
            Assert.Equal(new[] { "Alma", "Anna" }, einfach.Select(p => p.Name));
            Assert.Equal(einfach, erweitert.ToList());
            Assert.Equal("p => ((p.Alter >= 18) AndAlso p.Name.StartsWith(\"A\"))", filter.Expand().ToString());
            Assert.True(erwachsen.Invoke(personen[0]));
        }
    }
}
