/*
 * Self-referencing class with two string fields, nestable to any depth.
 */
namespace F2Enum.TestApp.Lib
{
    class TestClass
    {
        public string Champ1 { get; set; }
        public string Champ2 { get; set; }
        public TestClass TestClass1 { get; set; }
    }
}
