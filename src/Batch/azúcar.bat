@echo off
sc config XblAuthManager start= disabled
sc stop XblAuthManager
sc config XblGameSave start= disabled
sc stop XblGameSave
sc config XboxGipSvc start= disabled
sc stop XboxGipSvc
sc config XboxNetApiSvc start= disabled
sc stop XboxNetApiSvc
