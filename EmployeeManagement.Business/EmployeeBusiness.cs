/*
 * Offers create, read, list, update and delete operations for employees by handing each call
 * directly to a static method on Entities.Employee, with no checks or logic of its own.
 */
using System.Collections.Generic;

namespace EmployeeManagement.Business
{
    public class EmployeeBusiness
    {
        /// <summary>
        /// Returns the employee object that Insert returns, not the argument passed in.
        /// </summary>
        public Entities.Employee Create(Entities.Employee employee)
        {
            return Entities.Employee.Insert(employee);
        }

        public Entities.Employee Get(int id)
        {
            return Entities.Employee.Select(id);
        }
        public IEnumerable<Entities.Employee> List()
        {
            return Entities.Employee.List();
        }

        public void Update(Entities.Employee employee)
        {
            Entities.Employee.Update(employee);
        }
        public void Remove(int id)
        {
            Entities.Employee.Delete(id);
        }

    }
}
