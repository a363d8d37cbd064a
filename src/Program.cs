/*
 * Builds two expression-based mappers that point into nested TestClass properties, passes them to
 * F2EnumLibrary.ConvertToEnumerable for Data/Test.Txt, then prints each result's mapped fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using F2Enum.Library;
using F2Enum.TestApp.Lib;

namespace F2Enum.TestApp
{
    class Program
    {
        static void Main(string[] args)
        {
            var mapper = new List<MapperClass<TestClass>>{
                new MapperClass<TestClass>(e=>e.TestClass1.TestClass1.TestClass1.Champ1,1,10),
                new MapperClass<TestClass>(e=>e.TestClass1.TestClass1.Champ2,1,10)
            };
            var result = F2EnumLibrary.ConvertToEnumerable<TestClass>("Data/Test.Txt", mapper);
            // ToList materializes the returned sequence before printing each element.
            result.ToList().ForEach(testClass =>
                                        {
                                           Console.WriteLine("Champ1 :" + testClass.TestClass1.TestClass1.TestClass1.Champ1); 
                                           Console.WriteLine("Champ2 :" + testClass.TestClass1.TestClass1.Champ2); 
                                        });
            // Waits for Enter so the console stays open.
            Console.ReadLine();
        }
    }
}
