/*
 * Enum of two graphing modes: rectangular and polar.
 */
namespace dohoagiaoan
{
    public enum GraphMode { Rectangular, Polar };
}
