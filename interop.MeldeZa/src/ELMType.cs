namespace interop.MeldeZa;

/// <summary>
/// Kind of the text ILmGenerator.Generate produces; its values come from the type library and none is
/// named by this library's callers.
/// </summary>
public enum ELMType
{
}
