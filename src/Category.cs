/// <summary>The list of the item file that ItemManager.CreateItem appends to.</summary>
public enum Category { EQUIPMENT, WEAPON, CONSUMEABLE, MISCELLANEOUS }
