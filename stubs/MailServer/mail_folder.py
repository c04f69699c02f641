"""Stand-in for the mail server that the feedback window sends through: a handler for aiosmtpd
(Debian's python3-aiosmtpd) that writes each mail it takes to a new folder under the folder it is
given, as subject.txt, body.html and the attachments under their own names.

    PYTHONPATH=stubs/MailServer /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:8025 -c mail_folder.MailFolder FOLDER
"""
import email
import email.policy
import os
import uuid


class MailFolder:
    def __init__(self, folder):
        self.folder = folder

    @classmethod
    def from_cli(cls, parser, *args):
        return cls(args[0])

    async def handle_DATA(self, server, session, envelope):
        mail = email.message_from_bytes(envelope.content, policy=email.policy.default)
        target = os.path.join(self.folder, uuid.uuid4().hex)
        os.makedirs(target)
        with open(os.path.join(target, 'subject.txt'), 'w', encoding='utf-8') as file:
            file.write(mail['subject'])
        with open(os.path.join(target, 'body.html'), 'w', encoding='utf-8') as file:
            file.write(mail.get_body(('html', 'plain')).get_content())
        for part in mail.iter_attachments():
            with open(os.path.join(target, part.get_filename()), 'wb') as file:
                file.write(part.get_payload(decode=True))
        return '250 OK'
