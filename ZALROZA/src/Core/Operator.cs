/*
 * Holds operator identity; ArgumentLineProcessor fills only ID and Name from -UserName.
 */
namespace ZALROZA.Core
{
    public class Operator
    {
        public string ID { get; set; }

        public string Title { get; set; }

        public string Name { get; set; }

        public string FirstName { get; set; }
    }
}
