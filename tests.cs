/*
 * Checks that a new drawing starts with no CRS and that the last non-null CRS assigned reads back,
 * then returns the number of failures as the exit code.
 */
#:project src/ZWGis.csproj
using DotSpatial.Projections;
using ZW_CRS;

int passed = 0, failed = 0;
void Check(bool ok, string name) { if (ok) passed++; else { failed++; Console.WriteLine("FAIL: " + name); } }

Check(ActiveCRS.CRS == null, "a new drawing has no CRS");
ActiveCRS.CRS = ProjectionInfo.FromEpsgCode(4326);
ActiveCRS.CRS = ProjectionInfo.FromEpsgCode(28992);
ActiveCRS.CRS = null;
Check(ActiveCRS.CRS?.AuthorityCode == 28992, "the last CRS set reads back; null keeps it");
Console.WriteLine($"{passed} passed, {failed} failed");
return failed;
