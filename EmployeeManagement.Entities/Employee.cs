/*
 * Keeps a process-wide, in-memory employee list behind static insert, select, list, update and
 * delete methods. The static constructor seeds it before first use, and every id comes from one
 * shared counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EmployeeManagement.Entities
{
    public class Employee
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public byte Age { get; set; }
        public DateTime DateOfBirth { get; set; }

        private static List<Employee> _employees;
        private static int _nextId;

        static Employee()
        {
            _nextId = 10000;
            _employees = new List<Employee>();
            // Seed takes ids with _nextId++, so the four seeded records get 10000 to 10003 and the
            // first insert gets 10004.
            Seed();
        }

        /// <summary>
        /// Each call appends four more records with fresh ids without clearing existing ones.
        /// </summary>
        public static void Seed()
        {
            _employees.Add(new Employee { Id = _nextId++, Name = "Liza", Age = 24, DateOfBirth = new DateTime(1993, 5, 22) });
            _employees.Add(new Employee { Id = _nextId++, Name = "Macy", Age = 35, DateOfBirth = new DateTime(1982, 3, 7) });
            _employees.Add(new Employee { Id = _nextId++, Name = "Joe", Age = 28, DateOfBirth = new DateTime(1989, 4, 10) });
            _employees.Add(new Employee { Id = _nextId++, Name = "Max", Age = 19, DateOfBirth = new DateTime(1998, 11, 15) });
        }

        public static Employee Insert(Employee employee)
        {
            // Any id the caller set is overwritten.
            employee.Id = _nextId++;
            _employees.Add(employee);
            return employee;
        }

        public static Employee Select(int id)
        {
            return _employees.Where(e => e.Id == id).FirstOrDefault();
        }

        public static List<Employee> List()
        {
            // Returns the live list itself, so changes made through it alter the store.
            return _employees;
        }

        public static void Update(Employee employee)
        {
            var item = _employees.Where(e => e.Id == employee.Id).FirstOrDefault();
            // An unknown id is ignored; the stored Id never changes.
            if (item == null)
                return;
            item.Name = employee.Name;
            item.Age = employee.Age;
            item.DateOfBirth = employee.DateOfBirth;
        }

        public static void Delete(int id)
        {
            // An unknown id removes nothing.
            _employees.RemoveAll(e => e.Id == id);
        }

    }
}
