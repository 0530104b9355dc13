@echo off
sc stop DiagTrack
sc config DiagTrack start= disabled
sc stop dmwappushservice
sc config dmwappushservice start= disabled
sc stop SysMain
sc config SysMain start= disabled
sc stop WSearch
sc config WSearch start= disabled
sc stop MapsBroker
sc config MapsBroker start= disabled
sc stop RetailDemo
sc config RetailDemo start= disabled
