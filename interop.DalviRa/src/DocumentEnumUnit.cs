/*
 * Length units numbered implicitly from 0 (cmMillimeter) to 4 (cmMeter).
 */
namespace interop.DalviRa;

public enum DocumentEnumUnit
{
	cmMillimeter,
	cmInch,
	cmFeet,
	cmCentimeter,
	cmMeter
}
