@echo off
sc config DiagTrack start= auto
sc config dmwappushservice start= demand
sc config SysMain start= auto
sc config WSearch start= delayed-auto
sc config MapsBroker start= delayed-auto
sc config RetailDemo start= demand
