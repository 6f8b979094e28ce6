/*
 * Plain data class whose Name and Age properties the demo predicates compare.
 */
namespace Demo
{
    public class Person
    {
        public string Name { get; set; }

        public int Age { get; set; }

        public string Address { get; set; }
    }
}
