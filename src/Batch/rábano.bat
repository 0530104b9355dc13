@echo off
powercfg -setacvalueindex scheme_current sub_processor idledisable 1
powercfg -setactive scheme_current
