/*
 * Parses args[0] as an EPSG code, sets it as the active CRS and prints it.
 */
#:project src/ZWGis.csproj
using DotSpatial.Projections;
using ZW_CRS;

new PlugInApplication().Initialize();
ActiveCRS.CRS = ProjectionInfo.FromEpsgCode(int.Parse(args[0]));
Console.WriteLine($"EPSG:{ActiveCRS.CRS.AuthorityCode}");
