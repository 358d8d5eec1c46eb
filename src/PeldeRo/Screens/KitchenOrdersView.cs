/*
 * An ActiveOrdersView preset with a kitchen title, icon and the "InKitchen" key for its base
 * constructor.
 */
namespace PeldeRo.Screens
{
    public class KitchenOrdersView : ActiveOrdersView
    {
        public KitchenOrdersView() : base("في التجهيز", Properties.Resources.kitchen, "InKitchen")
        {
        }
    }
}
