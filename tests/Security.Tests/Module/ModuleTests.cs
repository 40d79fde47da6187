/*
 * Tests the IXRORIO module's registration and its persistent request, customer and lookup classes
 * against the XPO data layer that ConnectionHelper installs. Each test connects first, so sessions
 * opened afterward work on the store the helper provides. Objects are saved in one session and
 * read back through a fresh Session on the same layer, so assertions see what reached the store
 * rather than cached objects. Lookup names come from Unique so rows made by different tests stay
 * distinct in the shared store.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using IXRORIO.Module;
using IXRORIO.Module.BusinessObjects.IXRORIO;
using IXRORIO.Module.DatabaseUpdate;
using Xunit;

namespace Security.Tests.Module {
	// XpoDefault and the in-memory stores are process-wide: the tests that touch them run in one collection.
	[Collection("Xpo")]
	public class ModuleTests {
		/// <summary>
		/// Connect must run first: it creates the schema and installs the layer this session is
		/// opened on.
		/// </summary>
		static Session Connected() {
			ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
			return new Session(XpoDefault.DataLayer);
		}
		/// <summary>
		/// The "N" format has no hyphens, so "L" becomes "L" followed by eight hex digits.
		/// </summary>
		static string Unique(string name) { return name + Guid.NewGuid().ToString("N").Substring(0, 8); }

		[Fact]
		public void ModuleRegistersWithSystemModuleFirstAndItsUpdaterRuns() {
			var application = new XafApplication();
			var module = new IXRORIOModule();
			application.Modules.Add(module);
			application.Setup();
			// Setup puts SystemModule ahead of the one module added here; the assertion pins that
			// order and that no other module is present.
			Assert.Equal(new[] { typeof(SystemModule), typeof(IXRORIOModule) }, application.Modules.Select(m => m.GetType()));
			Assert.Same(application, module.Application);
			// UpdateDatabase needs a connected data layer, so Connect runs after Setup and before
			// it.
			ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
			// Exactly one updater is expected, and it must be the module's Updater with an object
			// space attached.
			var updater = Assert.IsType<Updater>(Assert.Single(application.UpdateDatabase()));
			Assert.NotNull(updater.ObjectSpace);
		}

		[Fact]
		public void ConnectInstallsALayerAndResetsTheDefaultSessionAndAllEntriesShareOneStore() {
			// A default session on an unrelated store, so the test can see Connect replace it.
			Session before = XpoDefault.Session = new Session(new SimpleDataLayer(new InMemoryDataStore()));
			ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
			Assert.NotSame(before, XpoDefault.Session);
			Assert.Same(XpoDefault.DataLayer, XpoDefault.Session.DataLayer);
			IDisposable[] toDispose;
			IDataStore store = XpoDefault.DataLayer.ConnectionProvider;
			// Every ConnectionHelper entry point must hand back the very store behind
			// XpoDefault.DataLayer, even with SchemaAlreadyExists.
			Assert.Same(store, ConnectionHelper.GetDataLayer(AutoCreateOption.SchemaAlreadyExists).ConnectionProvider);
			Assert.Same(store, ConnectionHelper.GetConnectionProvider(AutoCreateOption.SchemaAlreadyExists));
			Assert.Same(store, ConnectionHelper.GetConnectionProvider(AutoCreateOption.SchemaAlreadyExists, out toDispose));
			// A provider built straight from another connection string is a separate store, so the
			// sameness above comes from ConnectionHelper.
			Assert.NotSame(store, XpoDefault.GetConnectionProvider("data source=other.mdb", AutoCreateOption.DatabaseAndSchema));
		}

		[Fact]
		public void NewRequestGetsDefaultsIsNumberedOnSaveAndLoadsWithoutDefaults() {
			Session session = Connected();
			var request = new Requests(session);
			// Construction sets Open to "Yes" and the date to today; RID stays 0 until saved.
			Assert.Equal("Yes", request.Open);
			Assert.Equal(DateTime.Today, request.RequestDate);
			Assert.Equal(0, request.RID);
			session.Save(request);
			var next = new Requests(session);
			session.Save(next);
			Assert.True(request.RID > 0);
			// Keys are consecutive: if the first save gives RID n, the next gives n + 1.
			Assert.Equal(request.RID + 1, next.RID);
			request.Open = "No";
			request.RequestDate = new DateTime(2020, 5, 4);
			session.Save(request);
			Requests loaded = new Session(ConnectionHelper.GetDataLayer(AutoCreateOption.SchemaAlreadyExists)).GetObjectByKey<Requests>(request.RID);
			Assert.Equal("No", loaded.Open);
			Assert.Equal(new DateTime(2020, 5, 4), loaded.RequestDate);
		}

		[Fact]
		public void ChoosingACustomerCopiesLocationAndDepartmentButClearingOrLoadingDoesNot() {
			Session session = Connected();
			var location = new LocationsList(session) { Location = Unique("L") };
			var department = new DepartmentsList(session) { Department = Unique("D") };
			var customer = new Customers(session) { Customer = Unique("C"), Location = location, Department = department };
			var request = new Requests(session) { Customer = customer };
			Assert.Same(location, request.Location);
			Assert.Same(department, request.Department);
			// Clearing the customer leaves the copied location and department in place.
			request.Customer = null;
			Assert.Same(location, request.Location);
			Assert.Same(department, request.Department);
			var otherLocation = new LocationsList(session) { Location = Unique("L") };
			request.Customer = customer;
			// A location set after choosing the customer overrides the copied one, and the
			// department can still be cleared.
			request.Location = otherLocation;
			request.Department = null;
			session.Save(request);
			// Loading assigns Customer from the store without copying its location and department
			// again, so the overrides survive.
			Requests loaded = new Session(XpoDefault.DataLayer).GetObjectByKey<Requests>(request.RID);
			Assert.Equal(customer.Customer, loaded.Customer.Customer);
			Assert.Equal(otherLocation.Location, loaded.Location.Location);
			Assert.Null(loaded.Department);
		}

		[Fact]
		public void LookupsAndCustomersListWhatPointsAtThemEachThroughItsOwnAssociation() {
			Session session = Connected();
			var assigned = new StaffList(session) { StaffMember = Unique("S") };
			var completer = new StaffList(session) { StaffMember = Unique("S") };
			var location = new LocationsList(session) { Location = Unique("L") };
			var department = new DepartmentsList(session) { Department = Unique("D") };
			var customer = new Customers(session) { Customer = Unique("C"), Location = location, Department = department };
			var request = new Requests(session) {
				AssignedTo = assigned, CompletedBy = completer, Customer = customer,
				RequestPriority = new PriorityList(session) { Priority = Unique("P") },
				RequestStatus = new StatusList(session) { Status = Unique("St") },
				RequestType = new TypeList(session) { Type = Unique("T") },
			};
			session.Save(request);
			// StaffList has two associations to Requests: AssignedTo fills RequestsCollection and
			// CompletedBy fills RequestsCollection1.
			Assert.Same(request, Assert.Single(assigned.RequestsCollection));
			Assert.Empty(assigned.RequestsCollection1);
			Assert.Same(request, Assert.Single(completer.RequestsCollection1));
			Assert.Empty(completer.RequestsCollection);
			Assert.Same(customer, Assert.Single(location.CustomersCollection));
			Assert.Same(customer, Assert.Single(department.CustomersCollection));
			var reloaded = new Session(XpoDefault.DataLayer);
			Requests stored = reloaded.GetObjectByKey<Requests>(request.RID);
			// Each lookup reached from the reloaded request lists exactly that request;
			// CompletedBy goes through RequestsCollection1.
			foreach(var requests in new[] { stored.Customer.RequestsCollection, stored.Location.RequestsCollection, stored.Department.RequestsCollection,
				stored.RequestPriority.RequestsCollection, stored.RequestStatus.RequestsCollection, stored.RequestType.RequestsCollection,
				stored.AssignedTo.RequestsCollection, stored.CompletedBy.RequestsCollection1 })
				Assert.Same(stored, Assert.Single(requests));
		}
	}
}
