/// <summary>
/// The shop, on its bundle page or its item page.
/// </summary>
public class ShopPanel : Panel
{
    public void Open(bool package)
    {
        base.Open();
        transform.Find("Page_Package").gameObject.SetActive(package);
        transform.Find("Page_Item").gameObject.SetActive(!package);
    }
}
