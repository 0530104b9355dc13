@echo off
rem Stand-in for the DirectX June 2010 runtime installer, which this build does not bundle.
echo The DirectX June 2010 runtime installer is not bundled with this build: nothing was installed.
