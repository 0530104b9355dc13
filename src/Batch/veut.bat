@echo off
sc config InstallService start= disabled
sc stop InstallService
sc config LicenseManager start= disabled
sc stop LicenseManager
sc config WalletService start= disabled
sc stop WalletService
sc config PushToInstall start= disabled
sc stop PushToInstall
