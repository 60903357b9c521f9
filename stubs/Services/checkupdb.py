# The check-up database as the outside services' stand-ins reach it: through the mysql client, on
# 127.0.0.1:3316, the database CHECKUP_DB (by default checkup), in sql_mode ORACLE.
import os
import subprocess


def literal(value):
    """A value written into SQL: numbers as they are, text quoted with its quotes doubled."""
    if isinstance(value, (int, float)):
        return str(value)
    return "'" + str(value).replace("\\", "\\\\").replace("'", "''") + "'"


def query(sql, *values):
    """The rows of the query on the check-up database, as dictionaries by lower-case column name."""
    parts = sql.split("?")
    text = parts[0] + "".join(literal(v) + p for v, p in zip(values, parts[1:]))
    out = subprocess.run(["mysql", "-h127.0.0.1", "-P3316", "-uroot", "-B", "--default-character-set=utf8mb4",
                          os.environ.get("CHECKUP_DB", "checkup"), "-e", "set sql_mode=ORACLE; " + text],
                         capture_output=True, text=True, check=True).stdout
    lines = out.split("\n")
    if not lines or not lines[0]:
        return []
    names = [n.lower() for n in lines[0].split("\t")]
    rows = []
    for line in lines[1:]:
        if line == "":
            continue
        cells = [None if c == "NULL" else c.replace("\\n", "\n").replace("\\t", "\t").replace("\\\\", "\\") for c in line.split("\t")]
        rows.append(dict(zip(names, cells)))
    return rows
