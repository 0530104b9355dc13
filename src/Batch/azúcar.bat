@echo off
sc stop XblAuthManager
sc config XblAuthManager start= disabled
sc stop XblGameSave
sc config XblGameSave start= disabled
sc stop XboxGipSvc
sc config XboxGipSvc start= disabled
sc stop XboxNetApiSvc
sc config XboxNetApiSvc start= disabled
