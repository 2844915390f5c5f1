/*
 * Tests adding, saving, validating, finding, editing, concurrency, deleting and auditing people,
 * and serving them through the data service. Each test opens its own ServerApplicationContext and
 * works through DataWorkspace.ApplicationData. Add builds an unsaved person with a fixed
 * birthdate, and Saved stores one in a separate context and returns its Id. SignIn sets
 * Thread.CurrentPrincipal, and the CreatedBy and ModifiedBy assertions show saves record that
 * name. Test parallelization is disabled for the assembly, so tests never run at the same time
 * against the shared store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using LightSwitchApplication;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // The store is one per process: each test makes its own people and finds them by Id or by a name of its own.
    public class PeopleTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts signed in as alice
        /// unless it calls SignIn again.
        /// </summary>
        public PeopleTests()
        {
            SignIn("alice");
        }

        [Fact]
        public void AddNewAndNewPersonHoldTheirValues()
        {
            using (var context = ServerApplicationContext.CreateContext())
            {
                Assert.Same(Application.Current, context.Application);
                var added = context.DataWorkspace.ApplicationData.People.AddNew();
                var made = new Person();
                var changed = new List<string>();
                made.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
                added.FirstName = "Ada";
                added.LastName = "Lovelace";
                made.FirstName = "Alan";
                made.LastName = "Turing";
                // The UTC kind is given on purpose: the next assertions show the clock time is
                // kept but the kind comes back Unspecified.
                made.Birthdate = new DateTime(1912, 6, 23, 0, 0, 0, DateTimeKind.Utc);

                Assert.Equal("Ada Lovelace", added.FirstName + " " + added.LastName);
                Assert.Equal("Alan Turing", made.FirstName + " " + made.LastName);
                Assert.Equal(new DateTime(1912, 6, 23), made.Birthdate);
                Assert.Equal(DateTimeKind.Unspecified, made.Birthdate.Kind);
                // One event per assignment, in assignment order, is expected, and only for made,
                // which is the only subscribed person.
                Assert.Equal(new[] { "FirstName", "LastName", "Birthdate" }, changed);
                // The assertion shows a person made with new still joins People of this context's
                // workspace, as AddNew does.
                Assert.Same(context.DataWorkspace.ApplicationData.People, made.Details.EntitySet);
            }
        }

        [Fact]
        public void SaveGivesIdsRowVersionsAndWhoCreated()
        {
            using (var context = ServerApplicationContext.CreateContext())
            {
                var data = context.DataWorkspace.ApplicationData;
                var before = DateTimeOffset.Now;
                var first = Add(data, "Ada", "Lovelace");
                var second = Add(data, "Alan", "Turing");
                data.SaveChanges();

                // Ids are expected to be consecutive in Add order: if first gets 7, second gets 8.
                Assert.Equal(first.Id + 1, second.Id);
                Assert.NotNull(first.RowVersion);
                Assert.NotEqual(first.RowVersion, second.RowVersion);
                Assert.Equal("alice", first.CreatedBy);
                Assert.Equal("alice", second.ModifiedBy);
                // Created must fall between the time read before Add and the time after the save.
                Assert.InRange(first.Created.Value, before, DateTimeOffset.Now);
                // On insert Created and Modified are expected to hold the same value.
                Assert.Equal(first.Created, first.Modified);
            }
        }

        [Fact]
        public void SaveWithAPersonWithoutLastNameStoresNothingUntilMended()
        {
            // A fresh Guid makes the last name unique, so counts below see only this test's people
            // despite the shared store.
            var lastName = Guid.NewGuid().ToString();
            using (var context = ServerApplicationContext.CreateContext())
            {
                var data = context.DataWorkspace.ApplicationData;
                var valid = Add(data, "Grace", lastName);
                var invalid = Add(data, "Nobody", null);

                // The whole save fails: the valid Grace is not stored either, so her Id stays at
                // its unsaved 0.
                Assert.Throws<UpdateException>(() => data.SaveChanges());
                Assert.Equal(0, valid.Id);
                Assert.DoesNotContain(data.People, p => p.LastName == lastName);

                invalid.LastName = lastName;
                data.SaveChanges();
                // Once the missing last name is set, the next save stores both people, giving 2.
                Assert.Equal(2, data.People.Count(p => p.LastName == lastName));
            }
        }

        [Fact]
        public void AnotherContextListsTheSavedPeopleById()
        {
            var ada = Saved("Ada", "Lovelace");
            var alan = Saved("Alan", "Turing");
            using (var context = ServerApplicationContext.CreateContext())
            {
                var people = context.DataWorkspace.ApplicationData.People.ToList();

                // Listing People is expected to return ascending Ids.
                Assert.Equal(people.Select(p => p.Id).OrderBy(id => id), people.Select(p => p.Id));
                Assert.Equal("Lovelace", people.Single(p => p.Id == ada).LastName);
                // 1990-01-02 is the birthdate Add gives every person.
                Assert.Equal(new DateTime(1990, 1, 2), people.Single(p => p.Id == alan).Birthdate);
                // Within one context the same row is expected as the same object, so a second
                // query returns the listed instance.
                Assert.Same(people.Single(p => p.Id == ada), context.DataWorkspace.ApplicationData.People.Single(p => p.Id == ada));
            }
        }

        [Fact]
        public void LookUpFindsTheIdAndUnknownIdsGiveNullOrThrow()
        {
            var id = Saved("Edsger", "Dijkstra");
            using (var context = ServerApplicationContext.CreateContext())
            {
                var data = context.DataWorkspace.ApplicationData;

                Assert.Equal("Dijkstra", data.People_Single(id).LastName);
                Assert.Same(data.People_Single(id), data.People_SingleOrDefault(id));
                // SingleOrDefault gives null for an Id with no person, while Single throws.
                Assert.Null(data.People_SingleOrDefault(-1));
                Assert.Throws<InvalidOperationException>(() => data.People_Single(-1));
            }
        }

        [Fact]
        public void EditChangesModifiedAndRowVersionAndKeepsCreated()
        {
            var id = Saved("Barbara", "Liskov");
            using (var context = ServerApplicationContext.CreateContext())
            {
                var data = context.DataWorkspace.ApplicationData;
                var person = data.People_Single(id);
                var created = person.Created;
                var rowVersion = person.RowVersion;
                // The pause lets Modified be strictly later than Created after this save.
                Thread.Sleep(20);
                person.FirstName = "Barbara J.";
                data.SaveChanges();

                Assert.Equal(created, person.Created);
                Assert.True(person.Modified > created);
                Assert.NotEqual(rowVersion, person.RowVersion);
            }
            // A new context reads the edit back from the store, not from the cached person.
            using (var context = ServerApplicationContext.CreateContext())
            {
                Assert.Equal("Barbara J.", context.DataWorkspace.ApplicationData.People_Single(id).FirstName);
            }
        }

        [Fact]
        public void EditOnAStaleCopyIsRefused()
        {
            var id = Saved("Donald", "Knuth");
            // Both contexts load the same row. The second saves first and changes its row version,
            // so the first holds a stale copy.
            using (var first = ServerApplicationContext.CreateContext())
            using (var second = ServerApplicationContext.CreateContext())
            {
                var stale = first.DataWorkspace.ApplicationData.People_Single(id);
                second.DataWorkspace.ApplicationData.People_Single(id).LastName = "Fresh";
                second.DataWorkspace.ApplicationData.SaveChanges();
                stale.LastName = "Stale";

                // The stale save is refused, and the next block shows the store kept "Fresh".
                Assert.Throws<OptimisticConcurrencyException>(() => first.DataWorkspace.ApplicationData.SaveChanges());
            }
            using (var context = ServerApplicationContext.CreateContext())
            {
                Assert.Equal("Fresh", context.DataWorkspace.ApplicationData.People_Single(id).LastName);
            }
        }

        [Fact]
        public void DeletedPersonIsGoneFromPeopleAndTheLookUps()
        {
            var id = Saved("Alan", "Kay");
            using (var context = ServerApplicationContext.CreateContext())
            {
                var data = context.DataWorkspace.ApplicationData;
                data.People_Single(id).Delete();
                data.SaveChanges();

                // After the delete is saved, the lookup in the same context gives null.
                Assert.Null(data.People_SingleOrDefault(id));
            }
            using (var context = ServerApplicationContext.CreateContext())
            {
                Assert.DoesNotContain(context.DataWorkspace.ApplicationData.People, p => p.Id == id);
                Assert.Null(context.DataWorkspace.ApplicationData.People_SingleOrDefault(id));
            }
        }

        [Fact]
        public void DeletingAnUnsavedPersonJustDropsIt()
        {
            var lastName = Guid.NewGuid().ToString();
            using (var context = ServerApplicationContext.CreateContext())
            {
                var data = context.DataWorkspace.ApplicationData;
                // The person is deleted before it is ever saved, so the save has nothing to store
                // for it.
                Add(data, "Temporary", lastName).Delete();
                data.SaveChanges();

                Assert.DoesNotContain(data.People, p => p.LastName == lastName);
            }
        }

        [Fact]
        public void CreatedByInfoAndModifiedByInfoNameWhoSaved()
        {
            var id = Saved("Frances", "Allen");
            // Switching to bob affects later saves only: Saved already recorded alice as creator.
            SignIn("bob");
            using (var context = ServerApplicationContext.CreateContext())
            {
                var person = context.DataWorkspace.ApplicationData.People_Single(id);
                person.Birthdate = new DateTime(1932, 8, 4);
                context.DataWorkspace.ApplicationData.SaveChanges();

                // The Info objects carry the user names as their Id.
                Assert.Equal("alice", person.CreatedByInfo.Id);
                Assert.Equal("bob", person.ModifiedByInfo.Id);
            }
        }

        [Fact]
        public void EndpointServesTheSavedPeople()
        {
            var id = Saved("Tim", "Berners-Lee");

            // The data service is called in-process with the entity set name, and its results are
            // cast to Person.
            var people = new LightSwitchApplication.Implementation.ApplicationDataDataService().ProcessRequest("People").Cast<Person>();

            Assert.Equal("Berners-Lee", people.Single(p => p.Id == id).LastName);
        }

        // Each start is afresh, in an AppDomain of its own: the first requests arrive together.
        [Fact]
        public void EndpointServesRequestsThatArriveTogetherAtStart()
        {
            // Each of five rounds uses a new AppDomain, so the service starts from scratch and its
            // first requests come at once.
            for (var start = 0; start < 5; start++)
            {
                // Reusing the current setup lets the new domain load the same assemblies and
                // configuration.
                var domain = AppDomain.CreateDomain("fresh", null, AppDomain.CurrentDomain.SetupInformation);
                try
                {
                    // The static callback runs inside the new domain, not this one.
                    domain.DoCallBack(ServeRequestsTogether);
                }
                finally
                {
                    // Unload runs even when a request throws, and the exception still fails the
                    // test.
                    AppDomain.Unload(domain);
                }
            }
        }

        private static void ServeRequestsTogether()
        {
            // Each task waits at the barrier until all eight reach it, so all requests begin
            // together.
            var start = new Barrier(8);
            // LongRunning gives each task its own thread, so all eight can block at the barrier
            // without waiting for the pool to grow.
            Task.WaitAll(Enumerable.Range(0, 8).Select(i => Task.Factory.StartNew(() =>
            {
                start.SignalAndWait();
                // The result is discarded, and any exception reaches Task.WaitAll and fails the
                // round.
                new LightSwitchApplication.Implementation.ApplicationDataDataService().ProcessRequest("People");
            }, TaskCreationOptions.LongRunning)).ToArray());
        }

        private static void SignIn(string name)
        {
            // The principal applies to the current thread only and has no roles.
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(name), new string[0]);
        }

        /// <summary>
        /// The person is only added to the set, and nothing is saved here.
        /// </summary>
        private static Person Add(LightSwitchApplication.ApplicationData data, string firstName, string lastName)
        {
            var person = data.People.AddNew();
            person.FirstName = firstName;
            person.LastName = lastName;
            person.Birthdate = new DateTime(1990, 1, 2);
            return person;
        }

        /// <summary>
        /// The person is saved in its own context, so a test's later context has to load it from
        /// the store by the returned Id.
        /// </summary>
        private static int Saved(string firstName, string lastName)
        {
            using (var context = ServerApplicationContext.CreateContext())
            {
                var person = Add(context.DataWorkspace.ApplicationData, firstName, lastName);
                context.DataWorkspace.ApplicationData.SaveChanges();
                return person.Id;
            }
        }
    }
}
