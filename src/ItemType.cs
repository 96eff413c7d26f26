/// <summary>The kind of an item; each inventory tab and slot takes one kind (canContain).</summary>
public enum ItemType { GENERICEQUIPMENT, GENERICWEAPON, GENERICUSABLE, GENERICECT }
