@echo off
sc config DiagTrack start= disabled
sc stop DiagTrack
sc config dmwappushservice start= disabled
sc stop dmwappushservice
sc config SysMain start= disabled
sc stop SysMain
sc config WSearch start= disabled
sc stop WSearch
sc config MapsBroker start= disabled
sc stop MapsBroker
sc config RetailDemo start= disabled
sc stop RetailDemo
