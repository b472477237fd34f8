/*
 * An empty product type with no members, so instances differ only by reference identity.
 */
namespace EvrarioObjects
{
    public class Product
    {
    }
}
