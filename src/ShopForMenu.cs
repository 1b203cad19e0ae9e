using UnityEngine;

//the shop of the menu
public class ShopForMenu : Shop {
}
