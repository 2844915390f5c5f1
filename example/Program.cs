// The host's part, and no more: a user signs in, then the People service is used as a LightSwitch server would use it.
using System;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using LightSwitchApplication;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // The name set here is the user the framework sees when the context below saves
            // entities.
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("alice"), new string[0]);
            // CreateContext makes this context's workspace the open one, and disposing the context
            // puts back whichever workspace was open before.
            using (var context = ServerApplicationContext.CreateContext())
            {
                var people = context.DataWorkspace.ApplicationData.People;
                // AddNew makes the entity in the Added state and queues it, so the next
                // SaveChanges inserts it.
                var ada = people.AddNew();
                ada.FirstName = "Ada";
                ada.LastName = "Lovelace";
                ada.Birthdate = new DateTime(1815, 12, 10);
                // This entity is made with new rather than AddNew, yet the lookup by alan.Id below
                // expects the same SaveChanges to store it.
                var alan = new Person { FirstName = "Alan", LastName = "Turing", Birthdate = new DateTime(1912, 6, 23) };
                context.DataWorkspace.ApplicationData.SaveChanges();
                Console.WriteLine("Saved: " + Show(ada) + "; " + Show(alan));

                Console.WriteLine("People:");
                // Each enumeration reads the store again, and a row that is already loaded gives
                // back the same object, so ada appears here as the edited instance.
                foreach (var person in people)
                {
                    Console.WriteLine("  " + Show(person));
                }

                Console.WriteLine("People_Single(" + alan.Id + "): " + Show(context.DataWorkspace.ApplicationData.People_Single(alan.Id)));
                // 999 is an id that no saved row is expected to have, so SingleOrDefault gives
                // null rather than throwing.
                Console.WriteLine("People_SingleOrDefault(999): " + (context.DataWorkspace.ApplicationData.People_SingleOrDefault(999) == null ? "none" : "found"));

                // Created is read before the edit so that the line below can show the update
                // leaves it unchanged.
                var created = ada.Created;
                ada.FirstName = "Augusta Ada";
                context.DataWorkspace.ApplicationData.SaveChanges();
                Console.WriteLine("Edited: " + Show(ada) + ", created " + created + " stays " + ada.Created + ", modified " + ada.Modified);

                // Delete only queues the removal, and the row stays in the store until the
                // SaveChanges on the next line.
                alan.Delete();
                context.DataWorkspace.ApplicationData.SaveChanges();
                Console.WriteLine("Deleted " + alan.Id + ": People_SingleOrDefault gives " + (context.DataWorkspace.ApplicationData.People_SingleOrDefault(alan.Id) == null ? "none" : "found") + ", " + people.Count() + " left");

                Console.WriteLine("CreatedByInfo: " + ada.CreatedByInfo.Id + ", ModifiedByInfo: " + ada.ModifiedByInfo.Id);
            }

            // This runs after the using block, so no context's workspace is open here.
            var served = new LightSwitchApplication.Implementation.ApplicationDataDataService().ProcessRequest("People");
            Console.WriteLine("OData People: " + string.Join("; ", served.Cast<Person>().Select(Show)));
        }

        private static string Show(Person person)
        {
            // RowVersion can be null, in which case an empty array prints as an empty string.
            return person.Id + " " + person.FirstName + " " + person.LastName + " (" + person.Birthdate.ToString("yyyy-MM-dd") + ", " + person.Birthdate.Kind + ") by " + person.CreatedBy + ", rv " + BitConverter.ToString(person.RowVersion ?? new byte[0]);
        }
    }
}
