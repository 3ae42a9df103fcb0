// Stand-in for the ElnoNix core's AirshipVersionInfo: the version members that a module reports.
package com.elnonix;

public interface AirshipVersionInfo {
    String getAirshipVersion();

    String getPackageVersion();
}
