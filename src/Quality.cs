/// <summary>
/// Item quality levels; as declared, COMMON is 0 and ARTIFACT is 4.
/// </summary>
public enum Quality { COMMON, RARE, EPIC, LEGENDARY, ARTIFACT }
