@echo off
powercfg -h off
