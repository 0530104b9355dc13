@echo off
sc stop InstallService
sc config InstallService start= disabled
sc stop LicenseManager
sc config LicenseManager start= disabled
sc stop WalletService
sc config WalletService start= disabled
sc stop PushToInstall
sc config PushToInstall start= disabled
