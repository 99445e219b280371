// The example program: runs each part's short example on the stand-ins, in turn.
// Part 001 (Xc.Client)
XcExample.Run();

// Part 002 (notification executers)
NotificationExample.Run();

// Part 003 (SdkManager)
UniffiManagerExample.Run();
UniffiServicesExample.Run();
UniffiLicensedExample.Run();
