/*
 * Checks EmployeeBusiness's list, create, get, update and remove calls and Employee.Seed with
 * xUnit facts. Most tests read a count or the highest Id before acting and assert relative to it,
 * so they hold whatever other records are in the store. Only the first four listed records are
 * assumed fixed.
 */
using System;
using System.Linq;
using EmployeeManagement.Business;
using EmployeeManagement.Entities;
using Xunit;

namespace EmployeeManagement.Tests
{
    public class EmployeeBusinessTests
    {
        private readonly EmployeeBusiness _business = new EmployeeBusiness();

        /// <summary>
        /// The returned object carries the Id that Create assigned.
        /// </summary>
        private Employee CreateOne(string name)
        {
            return _business.Create(new Employee { Name = name, Age = 40, DateOfBirth = new DateTime(1986, 6, 1) });
        }

        [Fact]
        public void List_StartsWithTheFourSeededRecords()
        {
            // Only the first four are compared, so records added by other calls do not change the
            // result.
            var seeded = _business.List().Take(4).ToList();

            Assert.Equal(new[] { 10000, 10001, 10002, 10003 }, seeded.Select(e => e.Id));
            Assert.Equal(new[] { "Liza", "Macy", "Joe", "Max" }, seeded.Select(e => e.Name));
        }

        [Fact]
        public void Create_ReplacesTheCallersIdWithTheNextNumber()
        {
            var highest = _business.List().Max(e => e.Id);
            // Id 10000 already belongs to Liza, so finding her unchanged afterwards shows Create
            // did not reuse the caller's Id.
            var employee = new Employee { Id = 10000, Name = "Ann", Age = 30, DateOfBirth = new DateTime(1996, 1, 2) };

            var created = _business.Create(employee);

            Assert.Same(employee, created);
            Assert.True(created.Id > highest);
            Assert.Equal("Liza", _business.Get(10000).Name);
        }

        [Fact]
        public void Get_GivesTheStoredRecordOrNullForAnUnknownId()
        {
            var created = CreateOne("Bob");

            Assert.Same(created, _business.Get(created.Id));
            Assert.Null(_business.Get(-1));
        }

        [Fact]
        public void Update_CopiesTheFieldsOntoTheRecordWithThatIdAndIgnoresAnUnknownId()
        {
            var created = CreateOne("Cleo");
            var count = _business.List().Count();

            _business.Update(new Employee { Id = created.Id, Name = "Cleo Ray", Age = 41, DateOfBirth = new DateTime(1985, 2, 3) });
            // Id -1 matches no record, and the checks below expect neither a new record nor a
            // changed count.
            _business.Update(new Employee { Id = -1, Name = "Nobody" });

            var stored = _business.Get(created.Id);
            Assert.Equal(("Cleo Ray", (byte)41, new DateTime(1985, 2, 3)), (stored.Name, stored.Age, stored.DateOfBirth));
            Assert.Equal(count, _business.List().Count());
            Assert.DoesNotContain(_business.List(), e => e.Name == "Nobody");
        }

        [Fact]
        public void Remove_TakesOutTheRecordAndIgnoresAnUnknownId()
        {
            var created = CreateOne("Dan");
            var count = _business.List().Count();

            _business.Remove(created.Id);
            _business.Remove(-1);

            Assert.Null(_business.Get(created.Id));
            Assert.Equal(count - 1, _business.List().Count());
        }

        [Fact]
        public void Seed_AppendsFourRecordsWithFreshNumbers()
        {
            var highest = _business.List().Max(e => e.Id);

            // Seed is called on Employee directly, and the test expects four new records with Ids
            // above the previous highest.
            Employee.Seed();

            var added = _business.List().Where(e => e.Id > highest).ToList();
            Assert.Equal(new[] { "Liza", "Macy", "Joe", "Max" }, added.Select(e => e.Name));
            // A distinct count of 4 shows that none of the new Ids repeat.
            Assert.Equal(4, added.Select(e => e.Id).Distinct().Count());
        }
    }
}
