/*
 * Runs one create, get, update and remove cycle through EmployeeBusiness after listing the
 * existing records, printing the record after each call.
 */
using System;
using EmployeeManagement.Business;
using EmployeeManagement.Entities;

var business = new EmployeeBusiness();
foreach (var employee in business.List())
{
    Print("List", employee);
}

var created = business.Create(new Employee { Name = "Ann", Age = 30, DateOfBirth = new DateTime(1987, 1, 2) });
Console.WriteLine($"Create: {created.Id}");
Print("Get", business.Get(created.Id));

business.Update(new Employee { Id = created.Id, Name = "Anna", Age = 31, DateOfBirth = new DateTime(1986, 1, 2) });
Print("Update", business.Get(created.Id));

business.Remove(created.Id);
// Get on the removed Id is expected to give null, so ?. and ?? print "null" instead of throwing.
Console.WriteLine($"Remove: Get gives {business.Get(created.Id)?.Name ?? "null"}");

static void Print(string call, Employee employee)
{
    Console.WriteLine($"{call}: {employee.Id} {employee.Name} {employee.Age} {employee.DateOfBirth:yyyy-MM-dd}");
}
